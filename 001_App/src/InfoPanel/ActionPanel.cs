namespace InfoPanel
{
    /// <summary>The panel of the main window's start page. The window's designer part fills it.</summary>
    public class ActionPanel : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
