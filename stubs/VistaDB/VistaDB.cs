// Stand-in for VistaDB.Provider: hands each call on to Mono.Data.Sqlite. A database's plainest form is
// the SQL text its Data Source names; opening it runs that text into an in-memory SQLite database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public VistaDBConnection() { }

        public VistaDBConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }

        public override string Database => string.Empty;

        public override string DataSource
        {
            get
            {
                Match m = Regex.Match(ConnectionString ?? string.Empty, "Data Source\\s*=\\s*(\"[^\"]*\"|[^;]*)", RegexOptions.IgnoreCase);
                string path = m.Groups[1].Value.Trim().Trim('"');
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                // Like the provider's own expansion, the folder and the rest of the path meet at one separator.
                return path.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar);
            }
        }

        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public override void Open()
        {
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("Database not found", DataSource);
            Inner.ConnectionString = "Data Source=:memory:";
            Inner.Open();
            using (SqliteCommand load = new SqliteCommand(File.ReadAllText(DataSource), Inner))
                load.ExecuteNonQuery();
            if (Regex.IsMatch(ConnectionString, "Open Mode\\s*=\\s*\\w*ReadOnly", RegexOptions.IgnoreCase))
                using (SqliteCommand ro = new SqliteCommand("PRAGMA query_only = ON", Inner))
                    ro.ExecuteNonQuery();
        }

        public override void Close() => Inner.Close();

        public new VistaDBTransaction BeginTransaction() => (VistaDBTransaction)BeginDbTransaction(IsolationLevel.Unspecified);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new VistaDBTransaction(this, Inner.BeginTransaction());

        protected override DbCommand CreateDbCommand() => new VistaDBCommand { Connection = this };
    }

    public class VistaDBTransaction : DbTransaction
    {
        private readonly VistaDBConnection _connection;

        internal readonly SqliteTransaction Inner;

        internal VistaDBTransaction(VistaDBConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        protected override DbConnection DbConnection => _connection;

        public override void Commit() => Inner.Commit();

        public override void Rollback() => Inner.Rollback();
    }

    public class VistaDBParameter : DbParameter
    {
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType() => DbType = DbType.String;
    }

    public class VistaDBParameterCollection : DbParameterCollection
    {
        private readonly List<VistaDBParameter> _items = new List<VistaDBParameter>();

        public override int Count => _items.Count;
        public override object SyncRoot => _items;
        public override int Add(object value) { _items.Add((VistaDBParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains(value as VistaDBParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf(value as VistaDBParameter);
        public override int IndexOf(string parameterName) => _items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => _items.Insert(index, (VistaDBParameter)value);
        public override void Remove(object value) => _items.Remove(value as VistaDBParameter);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => _items[index] = (VistaDBParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (VistaDBParameter)value;
    }

    public class VistaDBCommand : DbCommand
    {
        private readonly VistaDBParameterCollection _parameters = new VistaDBParameterCollection();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new VistaDBConnection Connection { get; set; }
        public new VistaDBTransaction Transaction { get; set; }
        public new VistaDBParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection { get => Connection; set => Connection = (VistaDBConnection)value; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (VistaDBTransaction)value; }
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new VistaDBParameter();

        // The SQLite command that carries this command's text and current parameter values.
        private SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner, Transaction?.Inner);
            foreach (VistaDBParameter p in _parameters)
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.DbType) { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        // A command whose text is hidden (reads as empty) runs nothing: it changes no row and reads none.
        bool Empty => string.IsNullOrWhiteSpace(CommandText);
        public override int ExecuteNonQuery() { if (Empty) return 0; using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery(); }
        public override object ExecuteScalar() { if (Empty) return null; using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Empty ? new DataTable().CreateDataReader() : (DbDataReader)ToSqlite().ExecuteReader(behavior);
    }

    public class VistaDBDataAdapter : DbDataAdapter
    {
        public new VistaDBCommand SelectCommand { get => (VistaDBCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new VistaDBCommand InsertCommand { get => (VistaDBCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new VistaDBCommand UpdateCommand { get => (VistaDBCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new VistaDBCommand DeleteCommand { get => (VistaDBCommand)base.DeleteCommand; set => base.DeleteCommand = value; }
    }
}
