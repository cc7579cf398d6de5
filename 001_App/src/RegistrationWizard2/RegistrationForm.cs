/*
 * Runs a three-page wizard dialog (welcome, code entry, completion) whose texts come from a
 * resource source and checks an entered registration code against the email stored in the user
 * data file. The texts are filled in when a source is attached, whenever that source raises
 * Changed, and again when the form is shown. When Next is pressed on the code page, the code must
 * match a value derived from that email. On a match the code is saved back to the same file;
 * otherwise an error box appears and the wizard stays on the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using MelvaRa.Tools;

namespace RegistrationWizard2 {
    public class RegistrationForm : DevExpress.XtraEditors.XtraForm {
        private Sources.ResourceSource source;
        private eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw product;
        private IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.WizardPage codePage;
        private PictureBox iconPictureBox;
        private PictureBox leftPictureBox;
        private PictureBox rightPictureBox;
        private DevExpress.XtraEditors.TextEdit codeTextEdit;
        private DevExpress.XtraEditors.LabelControl codeLabel;
        private DevExpress.XtraWizard.CompletionWizardPage completionPage;
        private DevExpress.XtraEditors.LabelControl completionLabel;
        private DevExpress.XtraEditors.LabelControl welcomeLabel;
        public RegistrationForm() {
            InitializeComponent();
        }

        public Sources.ResourceSource GetProvider() { return source; }
        public void SetProduct(eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw value) { product = value; }
        /// <summary>
        /// Attaching the same source again returns early, so Changed is not subscribed twice. A
        /// null source is stored, but the texts are not refreshed.
        /// </summary>
        public void SetProvider(Sources.ResourceSource value) { if (source == value) { return; } source = value; if (source == null) { return; } source.Changed += OnSourceChanged; UpdateTexts(); }
        private void OnSourceChanged(object sender, EventArgs e) { UpdateTexts(); }
        /// <summary>
        /// Needs a non-null source, since every line reads its state. If the user data file is
        /// missing, a new unloaded RegisterUserData is used, so the welcome text gets whatever
        /// email that object holds.
        /// </summary>
        private void UpdateTexts() {
            RegisterUserData userData = new RegisterUserData();
            if (File.Exists(Localization3.AppPaths.GetUserDataPath())) { userData = RegisterUserData.LoadFromXml(Localization3.AppPaths.GetUserDataPath()); }
            Text = source.GetState().GetText(25855L);
            wizardControl.Text = source.GetState().GetText(25855L);
            wizardControl.NextText = source.GetState().GetText(25820L) + Resources2.StringTable.DecodeString(216100);
            wizardControl.CancelText = source.GetState().GetText(20396L);
            wizardControl.FinishText = source.GetState().GetText(25821L);
            welcomePage.Text = string.Format(source.GetState().GetText(25854L), Resources2.StringTable.DecodeString(216108));
            // The welcome label is built from three formatted texts, with the stored email placed
            // between two decoded fragments.
            welcomeLabel.Text = source.GetState().GetText(25853L) + Resources2.StringTable.DecodeString(216130) + string.Format(source.GetState().GetText(25857L), Resources2.StringTable.DecodeString(216136), Resources2.StringTable.DecodeString(216188), Resources2.StringTable.DecodeString(216250) + userData.Email + Resources2.StringTable.DecodeString(216260)) + Resources2.StringTable.DecodeString(216272) + string.Format(source.GetState().GetText(25852L), Resources2.StringTable.DecodeString(216280));
            codePage.Text = source.GetState().GetText(25851L);
            codeLabel.Text = source.GetState().GetText(25850L);
            completionPage.Text = source.GetState().GetText(25849L);
            completionLabel.Text = source.GetState().GetText(25848L) + Resources2.StringTable.DecodeString(216302) + source.GetState().GetText(25847L) + Resources2.StringTable.DecodeString(216310) + source.GetState().GetText(25830L);
        }

        /// <summary>
        /// Showing the form before SetProvider has been given a source fails here, because
        /// UpdateTexts reads the source.
        /// </summary>
        private void OnShown(object sender, EventArgs e) { UpdateTexts(); }
        /// <summary>
        /// Only the code page is checked; Next on other pages passes through. Setting e.Handled
        /// keeps the wizard on the current page.
        /// </summary>
        private void OnNextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e) {
            if (e.Page != codePage) return;
            if (string.IsNullOrWhiteSpace(codeTextEdit.Text)) {
                DevExpress.XtraEditors.XtraMessageBox.Show(source.GetState().GetText(25860L), wizardControl.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); e.Handled = true; return;
            }
            if (File.Exists(Localization3.AppPaths.GetUserDataPath())) {
                RegisterUserData userData = RegisterUserData.LoadFromXml(Localization3.AppPaths.GetUserDataPath());
                // The expected code is the first 10 characters of the hash of a decoded prefix
                // joined to the lower-cased email. The comparison is exact and case-sensitive. On
                // a match, returning without Handled lets the wizard move on to the completion
                // page.
                if (Formatting2.LabelTextFactory.Hash(Resources2.StringTable.DecodeString(216318) + userData.Email.ToLower()).Substring(0, 10) == codeTextEdit.Text) { userData.Passwort = codeTextEdit.Text; userData.SaveToXml(Localization3.AppPaths.GetUserDataPath()); return; }
                DevExpress.XtraEditors.XtraMessageBox.Show(source.GetState().GetText(25861L), wizardControl.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); e.Handled = true; return;
            }
            // Reached only when no user data file exists, so there is no email to check against.
            DevExpress.XtraEditors.XtraMessageBox.Show(source.GetState().GetText(25862L), wizardControl.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); e.Handled = true;
        }
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Sets placeholder texts that UpdateTexts later overwrites, limits the code box to 10
        /// characters to match the checked length, and wires NextClick and Shown.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationForm));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.welcomeLabel = new DevExpress.XtraEditors.LabelControl();
            this.codePage = new DevExpress.XtraWizard.WizardPage();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.leftPictureBox = new System.Windows.Forms.PictureBox();
            this.rightPictureBox = new System.Windows.Forms.PictureBox();
            this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.completionPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.completionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.codePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
            this.completionPage.SuspendLayout();
            this.SuspendLayout();
            this.wizardControl.CancelText = Resources2.StringTable.DecodeString(216346);
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.codePage);
            this.wizardControl.Controls.Add(this.completionPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.FinishText = Resources2.StringTable.DecodeString(216370);
            this.wizardControl.HelpText = Resources2.StringTable.DecodeString(216406);
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = Resources2.StringTable.DecodeString(216424);
            this.wizardControl.NextText = Resources2.StringTable.DecodeString(216474);
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] { this.welcomePage, this.codePage, this.completionPage });
            this.wizardControl.Size = new System.Drawing.Size(484, 329);
            this.wizardControl.Text = Resources2.StringTable.DecodeString(216498);
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.OnNextClick);
            this.welcomePage.Controls.Add(this.welcomeLabel);
            this.welcomePage.IntroductionText = Resources2.StringTable.DecodeString(216552);
            this.welcomePage.Name = Resources2.StringTable.DecodeString(216778);
            this.welcomePage.ProceedText = Resources2.StringTable.DecodeString(216816);
            this.welcomePage.Size = new System.Drawing.Size(424, 161);
            this.welcomePage.Text = Resources2.StringTable.DecodeString(216890);
            this.welcomeLabel.AllowHtmlString = true;
            this.welcomeLabel.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(216976), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeLabel.Appearance.Options.UseFont = true;
            this.welcomeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.welcomeLabel.Location = new System.Drawing.Point(3, 3);
            this.welcomeLabel.Name = Resources2.StringTable.DecodeString(216992);
            this.welcomeLabel.Size = new System.Drawing.Size(418, 26);
            this.welcomeLabel.TabIndex = 3;
            this.welcomeLabel.Text = Resources2.StringTable.DecodeString(217038);
            this.codePage.Controls.Add(this.iconPictureBox);
            this.codePage.Controls.Add(this.leftPictureBox);
            this.codePage.Controls.Add(this.rightPictureBox);
            this.codePage.Controls.Add(this.codeTextEdit);
            this.codePage.Controls.Add(this.codeLabel);
            this.codePage.DescriptionText = Resources2.StringTable.DecodeString(217280);
            this.codePage.Name = Resources2.StringTable.DecodeString(217428);
            this.codePage.Size = new System.Drawing.Size(424, 161);
            this.codePage.Text = Resources2.StringTable.DecodeString(217458);
            this.iconPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox.Location = new System.Drawing.Point(5, 6);
            this.iconPictureBox.Name = Resources2.StringTable.DecodeString(217538);
            this.iconPictureBox.Size = new System.Drawing.Size(32, 32);
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.iconPictureBox.TabIndex = 18;
            this.iconPictureBox.TabStop = false;
            this.leftPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.leftPictureBox.Location = new System.Drawing.Point(286, 96);
            this.leftPictureBox.Name = Resources2.StringTable.DecodeString(217568);
            this.leftPictureBox.Size = new System.Drawing.Size(64, 64);
            this.leftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.leftPictureBox.TabIndex = 17;
            this.leftPictureBox.TabStop = false;
            this.rightPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.rightPictureBox.Location = new System.Drawing.Point(356, 96);
            this.rightPictureBox.Name = Resources2.StringTable.DecodeString(217594);
            this.rightPictureBox.Size = new System.Drawing.Size(64, 64);
            this.rightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.rightPictureBox.TabIndex = 16;
            this.rightPictureBox.TabStop = false;
            this.codeTextEdit.EditValue = Resources2.StringTable.DecodeString(59841);
            this.codeTextEdit.Location = new System.Drawing.Point(43, 19);
            this.codeTextEdit.Name = Resources2.StringTable.DecodeString(217620);
            this.codeTextEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(217656), 8.25F, System.Drawing.FontStyle.Bold);
            this.codeTextEdit.Properties.Appearance.Options.UseFont = true;
            this.codeTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.codeTextEdit.Properties.MaxLength = 10;
            this.codeTextEdit.Size = new System.Drawing.Size(117, 20);
            this.codeTextEdit.TabIndex = 14;
            this.codeLabel.Appearance.ImageIndex = 0;
            this.codeLabel.Appearance.Options.UseImageIndex = true;
            this.codeLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.codeLabel.Location = new System.Drawing.Point(45, 3);
            this.codeLabel.Name = Resources2.StringTable.DecodeString(217672);
            this.codeLabel.Size = new System.Drawing.Size(53, 13);
            this.codeLabel.TabIndex = 15;
            this.codeLabel.Text = Resources2.StringTable.DecodeString(217716);
            this.completionPage.Controls.Add(this.completionLabel);
            this.completionPage.FinishText = Resources2.StringTable.DecodeString(217740);
            this.completionPage.Name = Resources2.StringTable.DecodeString(217824);
            this.completionPage.ProceedText = Resources2.StringTable.DecodeString(217868);
            this.completionPage.Size = new System.Drawing.Size(424, 161);
            this.completionPage.Text = Resources2.StringTable.DecodeString(217996);
            this.completionLabel.AllowHtmlString = true;
            this.completionLabel.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(218052), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.completionLabel.Appearance.Options.UseFont = true;
            this.completionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.completionLabel.Location = new System.Drawing.Point(3, 0);
            this.completionLabel.Name = Resources2.StringTable.DecodeString(218068);
            this.completionLabel.Size = new System.Drawing.Size(418, 39);
            this.completionLabel.TabIndex = 4;
            this.completionLabel.Text = Resources2.StringTable.DecodeString(218110);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 329);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Resources2.StringTable.DecodeString(218348))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.StringTable.DecodeString(218372);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources2.StringTable.DecodeString(218424);
            this.Shown += this.OnShown;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.codePage.ResumeLayout(false);
            this.codePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
            this.completionPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
