namespace OrderItemTableAdapters
{
    /// <summary>
    /// The items of the order data: one row per item.
    /// </summary>
    public class PrimaryTableAdapter : TableAdaptersMain.TypedTableAdapter<Models.OrdersDataSet.ItemsTable>
    {
    }
}
