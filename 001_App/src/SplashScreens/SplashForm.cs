using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SplashScreens
{
    public partial class SplashForm : SplashScreen
    {
        /// <summary>
        /// Command codes read by ProcessCommand; LblStatus and Code2 share the values of SetStatus
        /// and ShowImage, so they reach the same cases.
        /// </summary>
        public enum SplashCommand
        {
            SetStatus = 0,
            ShowImage = 1,
            Begin = 2,
            End = 3,
            ShowAlternateImage = 4,
            LblStatus = SetStatus,
            Code2 = ShowImage,
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SplashForm()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SplashForm_Load(object sender, EventArgs e)
        {
            this.copyrightLabel.Text = "© PRIBENIA " + DateTime.Now.Year.ToString();
            Version productVersion = new Version(Application.ProductVersion);
            // Replaces the designer placeholder; the build date appears as two-digit year, month
            // and day.
            this.versionLabel.Text = "V" + productVersion + " - " + Localization3.AppPaths.GetBuildDate().ToString("yyMMdd");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // Base handling runs first; codes outside 0 to 4 fall to default and change nothing.
            base.ProcessCommand(cmd, arg);
            SplashForm.SplashCommand command = (SplashForm.SplashCommand)cmd;
            switch (command)
            {
            case SplashForm.SplashCommand.SetStatus:
                // arg must be a string or null here; any other type throws InvalidCastException.
                string status = (string)arg;
                this.statusLabel.Text = status;
                return;
            case SplashForm.SplashCommand.ShowImage:
                this.splashPicture.Image = Localization3.AppPaths.LoadImage("bkT2LmN2.jpg");
                return;
            case SplashForm.SplashCommand.Begin:
            // Begin and End need no work beyond the base call.
            case SplashForm.SplashCommand.End:
                return;
            case SplashForm.SplashCommand.ShowAlternateImage:
                this.splashPicture.Image = Localization3.AppPaths.LoadImage("dwtrSZEj.jpg");
                return;
            default:
                return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PoweredByPicture_MouseClick(object sender, MouseEventArgs e)
        {
            Formatting2.LabelTextFactory.OpenUrl(this, "https://ste.jnu");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.progressBar = new MarqueeProgressBarControl();
            this.copyrightLabel = new LabelControl();
            this.statusLabel = new LabelControl();
            this.splashPicture = new PictureEdit();
            this.poweredByPicture = new PictureEdit();
            this.noteLabel = new LabelControl();
            this.versionLabel = new LabelControl();
            ((ISupportInitialize)this.progressBar.Properties).BeginInit();
            ((ISupportInitialize)this.splashPicture.Properties).BeginInit();
            ((ISupportInitialize)this.poweredByPicture.Properties).BeginInit();
            base.SuspendLayout();
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(12, 312);
            this.progressBar.Name = "progressBarControl3";
            this.progressBar.Properties.AllowFocused = false;
            this.progressBar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.Properties.BorderStyle = BorderStyles.NoBorder;
            this.progressBar.Properties.EndColor = System.Drawing.Color.FromArgb(17, 99, 183);
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Properties.StartColor = System.Drawing.Color.FromArgb(17, 99, 183);
            this.progressBar.Size = new System.Drawing.Size(446, 19);
            this.progressBar.TabIndex = 5;
            this.copyrightLabel.BorderStyle = BorderStyles.NoBorder;
            this.copyrightLabel.Location = new System.Drawing.Point(12, 357);
            this.copyrightLabel.Name = "labelControl1";
            this.copyrightLabel.Size = new System.Drawing.Size(115, 13);
            this.copyrightLabel.TabIndex = 6;
            this.copyrightLabel.Text = "© PRIBENIA Copyright 2000";
            this.statusLabel.Location = new System.Drawing.Point(12, 337);
            this.statusLabel.Name = "labelControl2";
            this.statusLabel.Size = new System.Drawing.Size(50, 13);
            this.statusLabel.TabIndex = 7;
            this.statusLabel.Text = "Version X";
            this.splashPicture.Cursor = Cursors.Default;
            this.splashPicture.Location = new System.Drawing.Point(12, 12);
            this.splashPicture.Name = "pictureEdit1";
            this.splashPicture.Properties.AllowFocused = false;
            this.splashPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splashPicture.Properties.Appearance.Options.UseBackColor = true;
            this.splashPicture.Properties.BorderStyle = BorderStyles.NoBorder;
            this.splashPicture.Properties.ShowMenu = false;
            this.splashPicture.Size = new System.Drawing.Size(447, 294);
            this.splashPicture.TabIndex = 9;
            this.poweredByPicture.Cursor = Cursors.Default;
            this.poweredByPicture.EditValue = global::MelvaRa.Properties.Resources.Powered_by_BririLix;
            this.poweredByPicture.Location = new System.Drawing.Point(328, 364);
            this.poweredByPicture.Name = "pictureEdit2";
            this.poweredByPicture.Properties.AllowFocused = false;
            this.poweredByPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.poweredByPicture.Properties.Appearance.Options.UseBackColor = true;
            this.poweredByPicture.Properties.BorderStyle = BorderStyles.NoBorder;
            this.poweredByPicture.Properties.ShowMenu = false;
            this.poweredByPicture.Size = new System.Drawing.Size(130, 42);
            this.poweredByPicture.TabIndex = 8;
            this.poweredByPicture.MouseClick += new MouseEventHandler(this.PoweredByPicture_MouseClick);
            this.noteLabel.AllowHtmlString = true;
            this.noteLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.noteLabel.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.noteLabel.Appearance.Options.UseFont = true;
            this.noteLabel.Appearance.Options.UseForeColor = true;
            this.noteLabel.Appearance.Options.UseTextOptions = true;
            this.noteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.noteLabel.BorderStyle = BorderStyles.NoBorder;
            this.noteLabel.Location = new System.Drawing.Point(12, 376);
            this.noteLabel.Name = "labelControl3";
            this.noteLabel.Size = new System.Drawing.Size(310, 30);
            this.noteLabel.TabIndex = 10;
            this.noteLabel.Text = "Important Note: This software is using the BLAZE engine to launch jobs, this application will feature BLAZE Graphical User Interface (GUI) when appropriate.";
            this.versionLabel.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.versionLabel.Appearance.Options.UseForeColor = true;
            this.versionLabel.Appearance.Options.UseTextOptions = true;
            this.versionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.versionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.versionLabel.Location = new System.Drawing.Point(214, 337);
            this.versionLabel.Name = "labelControl4";
            this.versionLabel.Size = new System.Drawing.Size(245, 13);
            this.versionLabel.TabIndex = 11;
            this.versionLabel.Text = "labelControl4";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(471, 416);
            base.Controls.Add(this.versionLabel);
            base.Controls.Add(this.noteLabel);
            base.Controls.Add(this.splashPicture);
            base.Controls.Add(this.poweredByPicture);
            base.Controls.Add(this.statusLabel);
            base.Controls.Add(this.copyrightLabel);
            base.Controls.Add(this.progressBar);
            base.Name = "玹te1zg7";
            base.Text = "Loading...";
            base.Load += new EventHandler(this.SplashForm_Load);
            ((ISupportInitialize)this.progressBar.Properties).EndInit();
            ((ISupportInitialize)this.splashPicture.Properties).EndInit();
            ((ISupportInitialize)this.poweredByPicture.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private IContainer components;
        private MarqueeProgressBarControl progressBar;
        private LabelControl copyrightLabel;
        private LabelControl statusLabel;
        private PictureEdit poweredByPicture;
        private PictureEdit splashPicture;
        private LabelControl noteLabel;
        private LabelControl versionLabel;
    }
}
