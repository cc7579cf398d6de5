using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void VesselAdapterFillsTheProductsTableFromTheShippedDatabase()
        {
            // A copy of the shipped database with one vessel, reached through the settings' |DataDirectory| path.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "MelvaRa.sql"));
            File.WriteAllText(Path.Combine(dir, "Data", "MelvaRa.sql"), schema + "INSERT INTO VesselParameters VALUES (7, 'Silo', 'Steel silo');");
            object previous = AppDomain.CurrentDomain.GetData("DataDirectory");
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            try
            {
                global::Models.OrdersDataSet.ProductsTable table = new OrderProductTableAdapters.DataTableAdapter().GetData();
                Assert.Equal(7L, Assert.Single(table).Id);
                Assert.Equal("Silo", table.Rows[0]["VesselName"]);
            }
            finally
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", previous);
                Directory.Delete(dir, true);
            }
        }
    }
}
