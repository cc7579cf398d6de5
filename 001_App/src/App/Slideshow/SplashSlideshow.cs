namespace App.Slideshow
{
    /// <summary>
    /// The banner at the head of the start panels. Its pictures are resources that are not in the
    /// sources, so it shows its background colour only.
    /// </summary>
    public class SplashSlideshow : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
