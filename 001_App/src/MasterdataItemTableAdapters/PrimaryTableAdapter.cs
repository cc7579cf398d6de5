namespace MasterdataItemTableAdapters
{
    /// <summary>
    /// The item records of the master data: one row per item, read by Catalog3.
    /// </summary>
    public class PrimaryTableAdapter : TableAdaptersMain.TypedTableAdapter<Masterdata.MasterdataDataSet.ItemsTable>
    {
    }
}
