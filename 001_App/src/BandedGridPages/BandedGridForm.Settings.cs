namespace BandedGridPages
{
    public partial class BandedGridForm
    {
        /// <summary>
        /// Opens the report settings dialog on the session's texts. They count as given once the
        /// user confirms the dialog with every text filled in; until then AskForSettings stays set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSettingsDialog()
        {
            using (var dialog = new CustomerEditing.CustomerEntryForm())
            {
                dialog.SetMode(CustomerEditing.CustomerEntryForm.DialogMode.Edit);
                dialog.SetRecord(Session());
                dialog.SetSource(translator);
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    Session().AskForSettings = Session().IsIncomplete();
            }
        }
    }
}
