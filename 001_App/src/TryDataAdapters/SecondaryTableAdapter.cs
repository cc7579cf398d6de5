namespace TryDataAdapters
{
    /// <summary>
    /// The customers of the order data: one row per customer.
    /// </summary>
    public class SecondaryTableAdapter : TableAdaptersMain.TypedTableAdapter<Models.OrdersDataSet.CustomersTable>
    {
    }
}
