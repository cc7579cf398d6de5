namespace VistaDbTableAdapters
{
    /// <summary>
    /// The ACI anchor values read by the anchor catalogue.
    /// </summary>
    public class VistaDbTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AnchorDataTable3>
    {
    }
}
