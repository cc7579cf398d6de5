namespace TableAdaptersAlternate
{
    /// <summary>
    /// The profile dimensions: one row per profile, tied to its profile type by Count.
    /// </summary>
    public class SecondaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.AnchorDetailTable>
    {
    }
}
