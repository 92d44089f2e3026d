// Stand-in for System.Data.OleDb with Jet (Microsoft.Jet.OLEDB.4.0), which does not exist on Linux: the SQL goes
// to SQLite (Mono.Data.Sqlite) on the file that the connection string's Data Source names. Only what the pages call.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { VarChar }

    public class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder ayarlar = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only Data Source is kept; unlike OleDb, the Provider key is ignored.
            Sqlite = new SqliteConnection("Data Source=" + ayarlar["Data Source"]);
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
    }

    public class OleDbParameter
    {
        internal readonly string Name;
        internal readonly object Value;

        public OleDbParameter(string name, object value) { Name = name; Value = value; }

        public OleDbType OleDbType { get; set; }
    }

    public class OleDbCommand
    {
        private readonly string sql;

        public OleDbCommand(string cmdText) { sql = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText) { Connection = connection; }

        public OleDbConnection Connection { get; set; }
        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public object ExecuteScalar() { using (SqliteCommand komut = Sqlite()) return komut.ExecuteScalar(); }
        public int ExecuteNonQuery() { using (SqliteCommand komut = Sqlite()) return komut.ExecuteNonQuery(); }

        private SqliteCommand Sqlite()
        {
            SqliteCommand komut = new SqliteCommand(sql, Connection.Sqlite);
            foreach (OleDbParameter p in Parameters)
                komut.Parameters.AddWithValue("@" + p.Name, p.Value);
            return komut;
        }
    }
}
