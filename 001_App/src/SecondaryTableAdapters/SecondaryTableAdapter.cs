namespace SecondaryTableAdapters
{
    /// <summary>
    /// The temperature entries of the rebar items.
    /// </summary>
    public class SecondaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AuditTable>
    {
    }
}
