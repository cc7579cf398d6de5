namespace EtaThicknessTableAdapters
{
    /// <summary>
    /// The ETA thickness values read by the anchor catalogue.
    /// </summary>
    public class VistaDbTableAdapter : TableAdaptersMain.TypedTableAdapter<TypedDataSets.AnchorDataSet.DetailTable>
    {
    }
}
