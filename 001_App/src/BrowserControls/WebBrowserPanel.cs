using System.Windows.Forms;

namespace BrowserControls
{
    /// <summary>A panel that shows an HTML text (the licence text) in a browser.</summary>
    public class WebBrowserPanel : UserControl
    {
        private readonly WebBrowser browser = new WebBrowser();

        public WebBrowserPanel(Form owner, string html)
        {
            browser.Dock = DockStyle.Fill;
            browser.AllowWebBrowserDrop = false;
            browser.IsWebBrowserContextMenuEnabled = false;
            Controls.Add(browser);
            browser.DocumentText = html;
        }
    }
}
