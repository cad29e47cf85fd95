// Stand-in for SQL Server Compact's provider (System.Data.SqlServerCe), which has no build for this platform and which
// NuGet does not serve. The .sdf file is an SQLite database and the work is handed to Mono.Data.Sqlite. Only the members
// that the project calls.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();
        string connectionString = "";

        // Data Source is used as given; Password is accepted and not applied; a missing file fails to open.
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                builder.Remove("Password");
                builder["FailIfMissing"] = "True";
                Sqlite.ConnectionString = builder.ConnectionString;
                connectionString = value;
            }
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        // Commands of the connection's adapters run inside it until it is committed or rolled back.
        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(Sqlite.BeginTransaction());
        }
    }

    public class SqlCeTransaction
    {
        readonly SqliteTransaction sqlite;

        internal SqlCeTransaction(SqliteTransaction sqlite)
        {
            this.sqlite = sqlite;
        }

        public void Commit()
        {
            sqlite.Commit();
        }

        public void Rollback()
        {
            sqlite.Rollback();
        }
    }

    public class SqlCeDataAdapter
    {
        internal readonly SqliteDataAdapter Sqlite;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            Sqlite = new SqliteDataAdapter(selectCommandText, selectConnection.Sqlite);
        }

        public MissingSchemaAction MissingSchemaAction
        {
            get { return Sqlite.MissingSchemaAction; }
            set { Sqlite.MissingSchemaAction = value; }
        }

        public int Fill(DataTable dataTable)
        {
            return Sqlite.Fill(dataTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            return Sqlite.Update(dataSet, srcTable);
        }
    }

    public class SqlCeCommandBuilder
    {
        readonly SqliteCommandBuilder sqlite;

        public SqlCeCommandBuilder(SqlCeDataAdapter adapter)
        {
            sqlite = new SqliteCommandBuilder(adapter.Sqlite);
        }

        public ConflictOption ConflictOption
        {
            get { return sqlite.ConflictOption; }
            set { sqlite.ConflictOption = value; }
        }
    }
}
