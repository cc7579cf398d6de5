namespace SecondTableAdapters
{
    /// <summary>
    /// The ACI tau values read by the anchor catalogue.
    /// </summary>
    public class SecondaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AccountTable>
    {
    }
}
