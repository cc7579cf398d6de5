using System.ComponentModel;
using System.Data;
using VistaDB.Provider;

namespace TableAdaptersMain
{
    /// <summary>
    /// Reads one whole table of the MelvaRa database, named by the typed table, into that table.
    /// </summary>
    public class TypedTableAdapter<T> : Component where T : DataTable, new()
    {
        /// <summary>A table whose name is hidden (reads as empty) names no table of the database, so it stays empty.</summary>
        public virtual int Fill(T dataTable)
        {
            dataTable.Clear();
            if (string.IsNullOrEmpty(dataTable.TableName))
                return 0;
            using (VistaDBConnection connection = new VistaDBConnection(MelvaRa.Data.Properties.Settings.Default.ConnectionStringMelvaRa))
            using (VistaDBDataAdapter adapter = new VistaDBDataAdapter())
            {
                adapter.SelectCommand = new VistaDBCommand { Connection = connection, CommandText = "SELECT * FROM [" + dataTable.TableName + "]" };
                return adapter.Fill(dataTable);
            }
        }

        public virtual T GetData()
        {
            T dataTable = new T();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// The profile types: one row per profile chain.
    /// </summary>
    public class PrimaryTableAdapter : TypedTableAdapter<TypedDataSets.AnchorDataSet.AnchorDataTable>
    {
    }
}
