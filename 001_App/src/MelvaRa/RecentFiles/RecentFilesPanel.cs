/*
 * Shows two FileBrowser lists side by side, with a header and a side button: a file list built on
 * sourcePanel and a folder list built on destinationPanel. The constructor builds the controls
 * first and then the lists that sit on them. SetLocalizer fills the label and button texts and
 * follows the localizer's Changed event; tooltips go onto both lists only once a controller has
 * been set. LoadLists reads both lists from files and SaveAll writes them back.
 */
using FileBrowsers;

namespace MelvaRa.RecentFiles
{
    public class RecentFilesPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Assigned only in the constructor, after InitializeComponent has created sourcePanel and
        /// the image collections.
        /// </summary>
        readonly FileBrowser fileList; // Source
        readonly FileBrowser folderList; // Destination
        /// <summary>
        /// Stays null until SetToolTipController is called; while it is null ApplyToolTips returns
        /// at once, so neither list gets tooltips.
        /// </summary>
        DevExpress.Utils.ToolTipController toolTipController = null;
        /// <summary>
        /// Stays null until SetLocalizer is called; ApplyTexts reads it with no null check.
        /// </summary>
        Sources.ResourceSource localizer;

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection buttonImages;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.PictureBox headerPicture;
        private DevExpress.XtraEditors.LabelControl hintLabel;
        protected internal App.Slideshow.SplashSlideshow FileGrid;
        protected internal DevExpress.XtraEditors.SimpleButton PrimaryButton;
        private DevExpress.XtraEditors.PanelControl sidePanel;
        protected internal DevExpress.XtraEditors.SimpleButton copyButton;
        private DevExpress.XtraEditors.LabelControl sourceLabel;
        private DevExpress.Utils.ImageCollection stateImages;
        private DevExpress.Utils.ImageCollection largeImages;
        protected internal DevExpress.XtraEditors.SplitContainerControl SplitContainer;
        private System.Windows.Forms.Panel destinationPanel;
        private DevExpress.XtraEditors.LabelControl separatorLabel;
        private System.Windows.Forms.Panel sourcePanel;
        private DevExpress.XtraEditors.LabelControl destinationLabel;

        protected internal FileBrowser GetFileList()
        {
            return this.fileList;
        }

        protected internal FileBrowser GetFolderList()
        {
            return folderList;
        }

        protected internal DevExpress.Utils.ToolTipController GetToolTipController()
        {
            return this.toolTipController;
        }

        /// <summary>
        /// Setting the controller does not refresh anything; tooltips appear on the next
        /// ApplyTexts, AddFile, AddFolder or LoadLists call.
        /// </summary>
        protected internal void SetToolTipController(DevExpress.Utils.ToolTipController value) { this.toolTipController = value; }



        public RecentFilesPanel()
        {
            this.InitializeComponent();

            // Both lists share stateImages entries 0 and 1 and differ only in the large image:
            // index 0 for files, 1 for folders. Moving these lines above InitializeComponent would
            // pass null panels and images.
            fileList = new FileBrowser((System.Windows.Forms.Control)sourcePanel, this.stateImages.Images[0], this.stateImages.Images[1], this.largeImages.Images[0], false, true);
            folderList = new FileBrowser((System.Windows.Forms.Control)this.destinationPanel, this.stateImages.Images[0], this.stateImages.Images[1], this.largeImages.Images[1], false, true);
        }

        protected internal Sources.ResourceSource GetLocalizer()
        {
            return this.localizer;
        }

        protected internal void SetLocalizer(Sources.ResourceSource value)
        {
            // Assigning the same localizer again returns early, so Changed is never subscribed
            // twice for it; a replaced localizer is unsubscribed.
            if (localizer == value)
                return;
            if (localizer != null)
                localizer.Changed -= OnLocalizerChanged;
            localizer = value;


            // Passing null unsubscribes the old localizer but leaves its texts on the controls.
            if (this.localizer == null)
                return;

            this.localizer.Changed += OnLocalizerChanged;

            // Texts are applied at once, so the controls match the new localizer before any
            // Changed event fires.
            this.ApplyTexts();
        }

        private void OnLocalizerChanged(object sender, System.EventArgs e)
        {
            this.ApplyTexts();
        }

        private void ApplyTexts()
        {
            // Reached only from SetLocalizer after its null check, or from the localizer's own
            // Changed event, so the localizer is set here.
            this.titleLabel.Text = this.GetLocalizer().GetText(20684L);
            this.PrimaryButton.Text = this.GetLocalizer().GetText(20683L);
            this.copyButton.Text = this.GetLocalizer().GetText(21121L);
            this.sourceLabel.Text = this.GetLocalizer().GetText(21127L);
            this.destinationLabel.Text = this.GetLocalizer().GetText(21126L);
            this.ApplyToolTips();
        }

        private void ApplyToolTips()
        {
            if (this.GetToolTipController() == null)
                return;

            this.GetFileList().RgPHaNDDT(this.GetLocalizer().GetText(21122L), this.GetLocalizer().GetText(21123L), this.GetToolTipController());
            this.GetFolderList().RgPHaNDDT(this.GetLocalizer().GetText(21124L), this.GetLocalizer().GetText(21125L), this.GetToolTipController());
        }

        protected internal void AddFile(string path)
        {
            this.GetFileList().DoTtrTUJ4(path);
            this.ApplyToolTips();
        }

        protected internal void AddFolder(string path)
        {
            // The path is made absolute before its parent is taken; for example, "docs\a.txt" with
            // current directory C:\work becomes C:\work\docs\a.txt, and C:\work\docs goes to the
            // folder list.
            path = System.IO.Path.GetFullPath(path);

            this.GetFolderList().DoTtrTUJ4(System.IO.Path.GetDirectoryName(path));
            this.ApplyToolTips();
        }

        public void LoadLists()
        {
            string input = Localization3.AppPaths.SSZkp8yu3() + "<%embed_149%>" + FileBrowser.RecentFilesFileName;
            string output = Localization3.AppPaths.SSZkp8yu3() + "<%embed_150%>" + FileBrowser.RecentFoldersFileName;

            this.GetFileList().fPVBEpQRn(input, string.Empty);
            // The two lists differ in the second argument: empty for files, the application
            // startup path for folders.
            this.GetFolderList().fPVBEpQRn(output, System.Windows.Forms.Application.StartupPath);

            this.ApplyToolTips();
        }

        /// <summary>
        /// Writes one line per entry, formatted from the entry's text and list.uh of that text. Any
        /// exception is caught and dropped, so callers get no sign of failure.
        /// </summary>
        private void WriteList(FileBrowser list, string path)
        {
            try
            {
                System.IO.StreamWriter writer = System.IO.File.CreateText(path);
                for (int i = 0; i < list.Count; i++)
                {
                    writer.WriteLine("<%embed_151%>", list[i].ToString(), list.uh(list[i].ToString()));
                }
                writer.Close();
            }
            catch { }
        }

        public void SaveAll()
        {
            // The file list is written first; because WriteList catches its own errors, a failure
            // there does not stop the folder list from being written.
            WriteList(GetFileList(), Localization3.AppPaths.SSZkp8yu3() + "<%embed_152%>" + FileBrowser.RecentFilesFileName);
            WriteList(GetFolderList(), Localization3.AppPaths.SSZkp8yu3() + "<%embed_153%>" + FileBrowser.RecentFoldersFileName);
        }



        protected override void Dispose(bool disposing)
        {
            // components owns the three image collections created with it, so disposing it
            // releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added SplitContainer, sidePanel, headerPanel; WinForms docks the last-added
        /// control first, so the header takes the top, the side panel the left of what remains, and
        /// the split container fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecentFilesPanel));
            this.buttonImages = new DevExpress.Utils.ImageCollection(components);
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.PrimaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.hintLabel = new DevExpress.XtraEditors.LabelControl();
            this.FileGrid = new App.Slideshow.SplashSlideshow();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerPicture = new System.Windows.Forms.PictureBox();
            this.sidePanel = new DevExpress.XtraEditors.PanelControl();
            this.separatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.copyButton = new DevExpress.XtraEditors.SimpleButton();
            this.largeImages = new DevExpress.Utils.ImageCollection(components);
            this.SplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.sourcePanel = new System.Windows.Forms.Panel();
            this.sourceLabel = new DevExpress.XtraEditors.LabelControl();
            this.destinationPanel = new System.Windows.Forms.Panel();
            this.destinationLabel = new DevExpress.XtraEditors.LabelControl();
            this.stateImages = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sidePanel)).BeginInit();
            this.sidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel1)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel2)).BeginInit();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateImages)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonImages
            // 
            this.buttonImages.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("<%embed_154%>")));
            this.buttonImages.Images.SetKeyName(0, "<%embed_155%>");
            this.buttonImages.Images.SetKeyName(1, "<%embed_156%>");
            // 
            // headerPanel
            // 
            this.headerPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.Appearance.Options.UseBackColor = true;
            this.headerPanel.AutoSize = true;
            this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.headerPanel.Controls.Add(this.PrimaryButton);
            this.headerPanel.Controls.Add(this.hintLabel);
            this.headerPanel.Controls.Add(this.FileGrid);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.headerPicture);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "<%embed_157%>";
            this.headerPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headerPanel.Size = new System.Drawing.Size(995, 177);
            this.headerPanel.TabIndex = 4;
            // 
            // PrimaryButton
            // 
            this.PrimaryButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.PrimaryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrimaryButton.Appearance.Font = new System.Drawing.Font("<%embed_158%>", 9F);
            this.PrimaryButton.Appearance.Options.UseFont = true;
            this.PrimaryButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PrimaryButton.ImageOptions.ImageIndex = 1;
            this.PrimaryButton.ImageOptions.ImageList = buttonImages;
            this.PrimaryButton.Location = new System.Drawing.Point(785, 14);
            this.PrimaryButton.Name = "<%embed_159%>";
            this.PrimaryButton.Size = new System.Drawing.Size(190, 34);
            this.PrimaryButton.TabIndex = 10;
            this.PrimaryButton.Text = "<%embed_160%>";
            // 
            // hintLabel
            // 
            this.hintLabel.AllowHtmlString = true;
            this.hintLabel.Appearance.Font = new System.Drawing.Font("<%embed_161%>", 9F);
            this.hintLabel.Appearance.Options.UseFont = true;
            this.hintLabel.Appearance.Options.UseTextOptions = true;
            this.hintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.hintLabel.Location = new System.Drawing.Point(242, 20);
            this.hintLabel.Name = "<%embed_162%>";
            this.hintLabel.Size = new System.Drawing.Size(242, 28);
            this.hintLabel.TabIndex = 9;
            this.hintLabel.Text = "<%embed_163%>";
            this.hintLabel.Visible = false;
            // 
            // FileGrid
            // 
            this.FileGrid.Appearance.BackColor = System.Drawing.Color.White;
            this.FileGrid.Appearance.Options.UseBackColor = true;
            this.FileGrid.AutoSize = true;
            this.FileGrid.Location = new System.Drawing.Point(0, 65);
            this.FileGrid.Margin = new System.Windows.Forms.Padding(0);
            this.FileGrid.Name = "<%embed_164%>";
            this.FileGrid.Size = new System.Drawing.Size(974, 100);
            this.FileGrid.TabIndex = 6;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("<%embed_165%>", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Location = new System.Drawing.Point(54, 23);
            this.titleLabel.Name = "<%embed_166%>";
            this.titleLabel.Size = new System.Drawing.Size(149, 29);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "<%embed_167%>";
            // 
            // headerPicture
            // 
            this.headerPicture.Image = MelvaRa.Properties.Resources.construction_progress_arrow_right48;
            this.headerPicture.Location = new System.Drawing.Point(0, 0);
            this.headerPicture.Name = "<%embed_168%>";
            this.headerPicture.Size = new System.Drawing.Size(48, 48);
            this.headerPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headerPicture.TabIndex = 0;
            this.headerPicture.TabStop = false;
            // 
            // sidePanel
            // 
            this.sidePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sidePanel.Appearance.Options.UseBackColor = true;
            this.sidePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sidePanel.Controls.Add(this.separatorLabel);
            this.sidePanel.Controls.Add(this.copyButton);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel.Location = new System.Drawing.Point(0, 177);
            this.sidePanel.Name = "<%embed_169%>";
            this.sidePanel.Size = new System.Drawing.Size(158, 315);
            this.sidePanel.TabIndex = 5;
            // 
            // separatorLabel
            // 
            this.separatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.separatorLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.separatorLabel.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.separatorLabel.LineVisible = true;
            this.separatorLabel.Location = new System.Drawing.Point(153, 0);
            this.separatorLabel.Name = "<%embed_170%>";
            this.separatorLabel.Size = new System.Drawing.Size(5, 315);
            this.separatorLabel.TabIndex = 3;
            // 
            // copyButton
            // 
            this.copyButton.Appearance.Font = new System.Drawing.Font("<%embed_171%>", 12F);
            this.copyButton.Appearance.Options.UseFont = true;
            this.copyButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.copyButton.ImageOptions.ImageIndex = 2;
            this.copyButton.ImageOptions.ImageList = largeImages;
            this.copyButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.copyButton.Location = new System.Drawing.Point(0, 0);
            this.copyButton.Name = "<%embed_172%>";
            this.copyButton.Size = new System.Drawing.Size(146, 100);
            this.copyButton.TabIndex = 2;
            this.copyButton.Text = "<%embed_173%>";
            // 
            // largeImages
            // 
            this.largeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.largeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("<%embed_174%>")));
            this.largeImages.Images.SetKeyName(0, "<%embed_175%>");
            this.largeImages.Images.SetKeyName(1, "<%embed_176%>");
            this.largeImages.Images.SetKeyName(2, "<%embed_177%>");
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.Location = new System.Drawing.Point(158, 177);
            this.SplitContainer.Name = "<%embed_178%>";
            this.SplitContainer.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.AutoScroll = true;
            this.SplitContainer.Panel1.Controls.Add(this.sourcePanel);
            this.SplitContainer.Panel1.Controls.Add(this.sourceLabel);
            this.SplitContainer.Panel1.Text = "<%embed_179%>";
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.destinationPanel);
            this.SplitContainer.Panel2.Controls.Add(this.destinationLabel);
            this.SplitContainer.Panel2.Text = "<%embed_180%>";
            this.SplitContainer.Size = new System.Drawing.Size(837, 315);
            this.SplitContainer.SplitterPosition = 405;
            this.SplitContainer.TabIndex = 6;
            this.SplitContainer.Text = "<%embed_181%>";
            // 
            // sourcePanel
            // 
            this.sourcePanel.AutoScroll = true;
            this.sourcePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourcePanel.Location = new System.Drawing.Point(0, 36);
            this.sourcePanel.Name = "<%embed_182%>";
            this.sourcePanel.Size = new System.Drawing.Size(405, 279);
            this.sourcePanel.TabIndex = 1;
            // 
            // sourceLabel
            // 
            this.sourceLabel.Appearance.Font = new System.Drawing.Font("<%embed_183%>", 9.75F, System.Drawing.FontStyle.Bold);
            this.sourceLabel.Appearance.Options.UseFont = true;
            this.sourceLabel.Appearance.Options.UseTextOptions = true;
            this.sourceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sourceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sourceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.sourceLabel.LineVisible = true;
            this.sourceLabel.Location = new System.Drawing.Point(0, 0);
            this.sourceLabel.Name = "<%embed_184%>";
            this.sourceLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.sourceLabel.Size = new System.Drawing.Size(405, 36);
            this.sourceLabel.TabIndex = 0;
            this.sourceLabel.Text = "<%embed_185%>";
            // 
            // destinationPanel
            // 
            this.destinationPanel.AutoScroll = true;
            this.destinationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.destinationPanel.Location = new System.Drawing.Point(0, 36);
            this.destinationPanel.Name = "<%embed_186%>";
            this.destinationPanel.Size = new System.Drawing.Size(415, 279);
            this.destinationPanel.TabIndex = 0;
            // 
            // destinationLabel
            // 
            this.destinationLabel.Appearance.Font = new System.Drawing.Font("<%embed_187%>", 9.75F, System.Drawing.FontStyle.Bold);
            this.destinationLabel.Appearance.Options.UseFont = true;
            this.destinationLabel.Appearance.Options.UseTextOptions = true;
            this.destinationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.destinationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.destinationLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.destinationLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.destinationLabel.LineVisible = true;
            this.destinationLabel.Location = new System.Drawing.Point(0, 0);
            this.destinationLabel.Name = "<%embed_188%>";
            this.destinationLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.destinationLabel.Size = new System.Drawing.Size(415, 36);
            this.destinationLabel.TabIndex = 2;
            this.destinationLabel.Text = "<%embed_189%>";
            // 
            // stateImages
            // 
            this.stateImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("<%embed_190%>")));
            this.stateImages.Images.SetKeyName(0, "<%embed_191%>");
            this.stateImages.Images.SetKeyName(1, "<%embed_192%>");
            // 
            // RecentFilesPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.sidePanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "<%embed_193%>";
            this.Size = new System.Drawing.Size(995, 492);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sidePanel)).EndInit();
            this.sidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel1)).EndInit();
            this.SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel2)).EndInit();
            this.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stateImages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
