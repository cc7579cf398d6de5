namespace DataAccess
{
    /// <summary>
    /// The pictures of the catalogues: one row per image.
    /// </summary>
    public class VistaDbTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ChildTableH>
    {
    }
}
