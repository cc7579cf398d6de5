namespace TableAdapters
{
    /// <summary>
    /// The CIP anchor values read by the anchor catalogue.
    /// </summary>
    public class VistaDbTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AnchorDataTable2>
    {
    }
}
