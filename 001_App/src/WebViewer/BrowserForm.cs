/*
 * A DevExpress form hosting a WebBrowser that shows local pages from a folder chosen by the
 * content source's language. SetContentSource subscribes OnSourceChanged to the source's Changed
 * event, so a change updates the title and calls Reload, which repeats the last NavigateTo
 * request. NavigateTo needs a source to be set, because it reads the source's settings. When the
 * user closes the form it is hidden instead, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Editions;
using Localization3;
using Resources2;
using Runtime;
using Sources;

namespace WebViewer
{
    public class BrowserForm : DevExpress.XtraEditors.XtraForm
    {
        private ResourceSource contentSource;

        public BrowserForm ParentForm;
        private string lastContent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;

        public BrowserForm()
        {
            Bootstrap.Initialize();
            InitializeComponent();
        }

        public ResourceSource GetContentSource()
        {
            return contentSource;
        }

        /// <summary>
        /// Unsubscribing the old source first stops a replaced source from still driving this form.
        /// Passing the current source again returns early, which prevents a second subscription.
        /// Passing null only drops the subscription and keeps the title.
        /// </summary>
        public void SetContentSource(ResourceSource a)
        {
            if (contentSource == a)
            {
                return;
            }
            if (contentSource != null)
            {
                contentSource.Changed -= new ResourceSource.ChangedHandler(OnSourceChanged);
            }
            contentSource = a;
            if (contentSource == null)
            {
                return;
            }
            contentSource.Changed += new ResourceSource.ChangedHandler(OnSourceChanged);
            UpdateTitle();
        }

        // Language changed: refresh the title and the shown page
        private void OnSourceChanged(object a, EventArgs b)
        {
            UpdateTitle();
            Reload();
        }

        private void UpdateTitle()
        {
            // Reached only after a non-null source was set or raised Changed, since it
            // dereferences the source.
            Text = StringTable.DecodeString(359850) + GetContentSource().GetText(20496L);
        }

        public void NavigateTo(string a)
        {
            string text;
            string text2 = StringTable.DecodeString(359878);
            string text4 = StringTable.DecodeString(359904);
            // The raw argument is kept, not the built path, so Reload rebuilds it for whatever
            // language is current then.
            lastContent = a;
            string text3;
            // The language picks both the folder that becomes the current location and the prefix
            // placed before the page name.
            switch (contentSource.GetSettings().GetLanguage())
            {
                case LanguageCode.English:
                    text3 = StringTable.DecodeString(359916);
                    text = AppPaths.GetBaseFolder() + StringTable.DecodeString(359924);
                    break;
                case LanguageCode.Chinese:
                    text3 = StringTable.DecodeString(359944);
                    text = AppPaths.GetBaseFolder() + StringTable.DecodeString(359954);
                    break;
                default:
                    text3 = StringTable.DecodeString(359976);
                    text = AppPaths.GetBaseFolder() + StringTable.DecodeString(359986);
                    break;
            }
            AppPaths.SetCurrentLocation(text);
            // A match at index 0 counts as absent here, so such input takes the plain append
            // branch.
            if(a.IndexOf(StringTable.DecodeString(360008)) > 0) {
                a = text2 + text3 + a.Insert(a.IndexOf(StringTable.DecodeString(360014)), text4 + StringTable.DecodeString(360020));
            } else {
                a = text2 + text3 + a + text4;
            }
            webBrowser.Navigate(text + a);
            BringToFront();
        }

        public void Reload()
        {
            // Before the first NavigateTo this does nothing.
            if (lastContent != null)
            {
                NavigateTo(lastContent);
            }
        }

        private void BrowserForm_FormClosing(object a, FormClosingEventArgs b)
        {
            // Closes caused by shutdown or other reasons proceed and dispose the form.
            if (b.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            b.Cancel = true;
            Hide();
        }

        protected override void Dispose(bool a)
        {
            if (a && components != null)
            {
                components.Dispose();
            }
            base.Dispose(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BrowserForm));
            webBrowser = new System.Windows.Forms.WebBrowser();
            SuspendLayout();
            webBrowser.AllowWebBrowserDrop = false;
            webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser.Location = new System.Drawing.Point(0, 0);
            webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser.Name = StringTable.DecodeString(360036);
            webBrowser.Size = new System.Drawing.Size(1003, 589);
            webBrowser.TabIndex = 16;
            webBrowser.Url = new System.Uri(StringTable.DecodeString(360068), System.UriKind.Absolute);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1003, 589);
            Controls.Add(webBrowser);
            base.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.DecodeString(360094));
            base.LookAndFeel.SkinName = StringTable.DecodeString(360118);
            base.Name = StringTable.DecodeString(360154);
            base.StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.DecodeString(360182);
            FormClosing += BrowserForm_FormClosing;
            ResumeLayout(false);
        }
    }
}
