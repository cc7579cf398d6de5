namespace App.Ribbon
{
    /// <summary>The start page of the backstage: the pending alerts, the startup settings entry and a help button.</summary>
    public class StartupTasksPanel : DevExpress.XtraEditors.XtraUserControl
    {
        Sources.ResourceSource localizer;
        protected internal App.Slideshow.SplashSlideshow Host = new App.Slideshow.SplashSlideshow();
        protected internal DevExpress.XtraEditors.SimpleButton eighthButton = new DevExpress.XtraEditors.SimpleButton();
        protected internal DevExpress.XtraEditors.SimpleButton settingsButton = new DevExpress.XtraEditors.SimpleButton();
        protected internal DevExpress.XtraEditors.LabelControl alertsLabel = new DevExpress.XtraEditors.LabelControl();

        public StartupTasksPanel()
        {
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { alertsLabel, settingsButton, eighthButton, Host })
            {
                c.Dock = System.Windows.Forms.DockStyle.Top;
                Controls.Add(c);
            }
            alertsLabel.Visible = false;
        }

        public void SetSource(Sources.ResourceSource value)
        {
            localizer = value;
        }

        public void SetSettingsEnabled(bool value)
        {
            settingsButton.Enabled = value;
        }

        /// <summary>Shows the alerts line when it holds any alert text.</summary>
        public void ShowPendingAlerts()
        {
            alertsLabel.Visible = !string.IsNullOrEmpty(alertsLabel.Text);
        }
    }

    /// <summary>A backstage page that offers a help button.</summary>
    public class MenuPanel : DevExpress.XtraEditors.XtraUserControl
    {
        Sources.ResourceSource localizer;
        protected internal DevExpress.XtraEditors.SimpleButton fourthButton = new DevExpress.XtraEditors.SimpleButton();

        public MenuPanel()
        {
            fourthButton.Dock = System.Windows.Forms.DockStyle.Top;
            Controls.Add(fourthButton);
        }

        public void SetSource(Sources.ResourceSource value)
        {
            localizer = value;
        }
    }

    /// <summary>The overview of the product groups offered by the item source.</summary>
    public class OverviewPanel : DevExpress.XtraEditors.XtraUserControl
    {
        Reporting.Filtering.FilterCollection selection;

        public void SetSelection(Reporting.Filtering.FilterCollection value)
        {
            selection = value;
        }
    }
}
