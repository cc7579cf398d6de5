namespace PrimaryTableAdapters
{
    /// <summary>
    /// The guide values of the rebar items: one row per guide entry.
    /// </summary>
    public class PrimaryTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.GuideTable>
    {
    }
}
