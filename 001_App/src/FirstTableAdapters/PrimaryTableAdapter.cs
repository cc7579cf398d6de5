namespace FirstTableAdapters
{
    /// <summary>
    /// The ACI thickness values read by the anchor catalogue.
    /// </summary>
    public class PrimaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ChildTable>
    {
    }
}
