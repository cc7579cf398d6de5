namespace EtaTauValueTableAdapters
{
    /// <summary>
    /// The ETA tau values read by the anchor catalogue.
    /// </summary>
    public class RecordTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ChildTableE>
    {
    }
}
