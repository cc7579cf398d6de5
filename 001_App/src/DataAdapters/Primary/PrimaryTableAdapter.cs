namespace DataAdapters.Primary
{
    /// <summary>
    /// The CIP thickness values read by the anchor catalogue.
    /// </summary>
    public class PrimaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AddressTable>
    {
    }
}
