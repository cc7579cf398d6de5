namespace InfoPanel
{
    /// <summary>
    /// The Save As page of the main window's backstage: the folders saved to most recently, a Save
    /// As button and a help button.
    /// </summary>
    public class ActionPanel : DevExpress.XtraEditors.XtraUserControl
    {
        readonly FileBrowsers.FileBrowser entries;
        Sources.ResourceSource localizer;
        DevExpress.Utils.ToolTipController hintController;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.Panel listPanel;
        protected internal App.Slideshow.SplashSlideshow Host;
        protected internal DevExpress.XtraEditors.SimpleButton saveAsButton;
        protected internal DevExpress.XtraEditors.SimpleButton thirdButton;

        public ActionPanel()
        {
            this.listPanel = new System.Windows.Forms.Panel();
            this.saveAsButton = new DevExpress.XtraEditors.SimpleButton();
            this.thirdButton = new DevExpress.XtraEditors.SimpleButton();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.Host = new App.Slideshow.SplashSlideshow();
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveAsButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.thirdButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Host.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.listPanel, this.saveAsButton, this.thirdButton, this.titleLabel, this.Host });
            entries = new FileBrowsers.FileBrowser(this.listPanel, null, null, null, false, true);
        }

        protected internal FileBrowsers.FileBrowser GetEntries()
        {
            return entries;
        }

        protected internal void SetHintController(DevExpress.Utils.ToolTipController value)
        {
            hintController = value;
        }

        public void SetSource(Sources.ResourceSource value)
        {
            localizer = value;
        }

        /// <summary>The list file, kept beside the recent files' lists.</summary>
        private static string GetListPath()
        {
            return System.IO.Path.Combine(Localization3.AppPaths.SSZkp8yu3(), "SaveAsFolders.txt");
        }

        public void LoadHistory()
        {
            entries.LoadFrom(GetListPath(), System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
        }

        /// <summary>Puts the folder of a file just opened or saved at the head of the list and writes the list.</summary>
        protected internal void SetFilePath(string path)
        {
            entries.AddPath(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
            try
            {
                var lines = new System.Collections.Generic.List<string>();
                for (int i = 0; i < entries.Count; i++)
                    lines.Add(entries[i].ToString());
                System.IO.File.WriteAllLines(GetListPath(), lines);
            }
            catch (System.IO.IOException) { }
        }
    }
}
