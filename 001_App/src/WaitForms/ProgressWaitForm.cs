namespace WaitForms
{
    /// <summary>The wait form shown while the grid pages load.</summary>
    public class ProgressWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
