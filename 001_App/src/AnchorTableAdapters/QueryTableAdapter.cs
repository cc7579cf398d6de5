namespace AnchorTableAdapters
{
    /// <summary>
    /// The anchors of the anchor catalogue: one row per anchor.
    /// </summary>
    public class QueryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AnchorTable>
    {
    }
}
