namespace Updates
{
    /// <summary>The product and update information panel of the main window. The window's designer part fills it.</summary>
    public class ProductInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
