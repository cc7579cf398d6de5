namespace App.Slideshow
{
    /// <summary>
    /// The banner at the head of the start panels. Its pictures are resources that are not in the
    /// sources, so it shows its background colour only.
    /// </summary>
    public class SplashSlideshow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Shows the banner when its page is shown.</summary>
        public void ShowPanel()
        {
            Show();
        }

        /// <summary>Hides the banner while the window is not active.</summary>
        public void HidePanel()
        {
            Hide();
        }
    }
}
