// Stand-in for System.Data.SqlServerCe (SQL Server Compact): only the members Torvono calls,
// over Mono.Data.Sqlite. The Data Source file is an SQLite database.
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal SqliteConnection c;

        // |DataDirectory| is the AppDomain's "DataDirectory" data, else the base directory; either slash works.
        public SqlCeConnection(string connectionString)
        {
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            c = new SqliteConnection(connectionString.Replace('\\', '/').Replace("|DataDirectory|", dir));
        }

        public void Open() { c.Open(); }
        public void Close() { c.Close(); }
        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction { t = c.BeginTransaction() }; }
    }

    public class SqlCeTransaction
    {
        internal SqliteTransaction t;
        public void Commit() { t.Commit(); }
        public void Rollback() { t.Rollback(); }
    }

    public class SqlCeCommand
    {
        internal SqliteCommand c;
        public SqlCeCommand(string sql, SqlCeConnection conn) : this(sql, conn, null) { }
        public SqlCeCommand(string sql, SqlCeConnection conn, SqlCeTransaction trn)
        {
            c = new SqliteCommand(sql, conn.c, trn == null ? null : trn.t);
            Parameters = new SqlCeParameterCollection { c = c };
        }

        public SqlCeParameterCollection Parameters { get; private set; }
        public object ExecuteScalar() { return c.ExecuteScalar(); }
        public int ExecuteNonQuery() { return c.ExecuteNonQuery(); }
    }

    public class SqlCeParameterCollection
    {
        internal SqliteCommand c;

        public SqlCeParameter AddWithValue(string name, object value)
        {
            SqlCeParameter p = New(new SqliteParameter(name));
            p.Value = value;
            return p;
        }

        // The declared type is kept, so a value that does not convert to it fails as it would on SQL Server CE.
        public SqlCeParameter Add(string name, SqlDbType type, int size)
        {
            return New(new SqliteParameter(name, new SqlParameter { SqlDbType = type }.DbType, size));
        }

        SqlCeParameter New(SqliteParameter p)
        {
            c.Parameters.Add(p);
            return new SqlCeParameter { p = p };
        }
    }

    public class SqlCeParameter
    {
        internal SqliteParameter p;
        // A char is stored as its text, as an NChar would be, not as its code.
        public object Value { get { return p.Value; } set { p.Value = value is char ? value.ToString() : value; } }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }
        // Opens and closes a closed connection itself.
        public int Fill(DataTable table) { return new SqliteDataAdapter(SelectCommand.c).Fill(table); }
        public int Fill(DataSet dataSet) { return new SqliteDataAdapter(SelectCommand.c).Fill(dataSet); }
    }
}
