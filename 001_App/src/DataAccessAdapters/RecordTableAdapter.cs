namespace DataAccessAdapters
{
    /// <summary>
    /// The manufacturers (anchor groups) of the catalogues: one row per manufacturer.
    /// </summary>
    public class RecordTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ManufacturerTable>
    {
    }
}
