namespace Updates
{
    /// <summary>The product and update messages page of the main window's backstage, headed by the start panels' banner.</summary>
    public class ProductInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
        protected internal App.Slideshow.SplashSlideshow Host;

        public ProductInfoControl()
        {
            this.Host = new App.Slideshow.SplashSlideshow();
            this.Host.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.Host);
        }
    }
}
