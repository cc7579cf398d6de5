/*
 * Shows a tool window with a caption above a progress bar, and serves as the progress view
 * interface. ShowOverControl creates it, shows it, centres it over an owner control and pumps
 * pending messages so it paints at once. Each update method changes the label or bar and then
 * calls Update, which forces an immediate repaint of the form.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ProgressDialogs
{
    public class ProgressForm : XtraForm, Progress.IProgressView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressForm()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProgressForm ShowOverControl(string caption, string title, Control owner)
        {
            ProgressForm instance = new ProgressForm();
            instance.captionLabel.Text = caption;
            instance.Text = title;
            instance.Show();
            // Centring uses the owner's bounds. For example, an owner with Left 100 and Width 400
            // and a form Width of 300 gives 100 + 200 - 150 = 150.
            instance.Left = owner.Left + owner.Width / 2 - instance.Width / 2;
            instance.Top = owner.Top + owner.Height / 2 - instance.Height / 2;
            Application.DoEvents();
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateCaption(string caption)
        {
            captionLabel.Text = caption;
            Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateProgress(double progress)
        {
            // Progress must be a fraction from 0 to 1. A value outside that range throws before
            // the bar is touched.
            if (progress < 0.0 || progress > 1.0)
            {
                throw new ArgumentException(ResourceStrings.StringTable.Get(59524), ResourceStrings.StringTable.Get(59602));
            }

            // The fraction is scaled to whole percent and truncated, so 0.257 becomes 25.
            progressBar.Position = (int)(progress * 100.0);
            Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateCaptionProgress(string caption, double progress)
        {
            UpdateCaption(caption);
            UpdateProgress(progress);
        }

        /// <summary>
        /// Showing maps straight to Visible, so setting it to false hides the form without
        /// disposing it.
        /// </summary>
        public bool Showing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { Visible = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.captionLabel = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(3, 22);
            this.progressBar.Name = ResourceStrings.StringTable.Get(59616);
            this.progressBar.Size = new System.Drawing.Size(321, 18);
            this.progressBar.TabIndex = 0;
            // 
            // captionLabel
            // 
            this.captionLabel.Appearance.Options.UseTextOptions = true;
            this.captionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.captionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionLabel.Location = new System.Drawing.Point(3, 3);
            this.captionLabel.Name = ResourceStrings.StringTable.Get(59656);
            this.captionLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.captionLabel.Size = new System.Drawing.Size(321, 19);
            this.captionLabel.TabIndex = 1;
            this.captionLabel.Text = ResourceStrings.StringTable.Get(59698);
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 46);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.captionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.StringTable.Get(59716);
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = ResourceStrings.StringTable.Get(59748);
            ((ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region Ressources

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.LabelControl captionLabel;

        #endregion
    }
}
