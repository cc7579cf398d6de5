namespace DataSetAdapters
{
    /// <summary>
    /// The technical documents of the anchor families.
    /// </summary>
    public class ItemsTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ChildTableQ>
    {
    }
}
