namespace DataSetAccess
{
    /// <summary>
    /// The rebar items of the manufacturer catalogue.
    /// </summary>
    public class VistaTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.ChildTableR>
    {
    }
}
