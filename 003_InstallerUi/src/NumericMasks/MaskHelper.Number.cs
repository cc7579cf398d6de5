namespace NumericMasks
{
    public static partial class MaskHelper
    {
        /// <summary>The value an editor holds, or the value itself when it is no editor.</summary>
        public static object GetNumber(this object v)
        {
            DevExpress.XtraEditors.BaseEdit edit = v as DevExpress.XtraEditors.BaseEdit;
            return edit != null ? edit.EditValue : v;
        }
    }
}
