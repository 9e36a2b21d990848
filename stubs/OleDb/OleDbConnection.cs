// Stand-in for the Jet OLE DB engine (System.Data.OleDb over an .mdb file). It hands on to SQLite
// through Mono.Data.Sqlite: the file named by the connection string's Data Source is a SQLite
// database. Only the members that the program calls are here.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private string dataSource;
        private Dictionary<string, string> savedQueries;

        internal SqliteConnection Sqlite { get; private set; }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            dataSource = builder.ContainsKey("Data Source") ? (string)builder["Data Source"] : string.Empty;
            // A Windows path names the same file here.
            dataSource = dataSource.Replace('\\', IO.Path.DirectorySeparatorChar);
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        /// <summary>
        /// Opens the file as Jet does: a missing file or one that is not a database fails here.
        /// </summary>
        public void Open()
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.FailIfMissing = true;
            Sqlite = new SqliteConnection(builder.ConnectionString);
            try
            {
                Sqlite.Open();
                using (SqliteCommand probe = new SqliteCommand("SELECT count(*) FROM sqlite_master", Sqlite))
                { probe.ExecuteScalar(); }
            }
            catch (SqliteException ex)
            {
                Close();
                throw OleDbException.From(ex);
            }
        }

        /// <summary>
        /// The saved parameter queries (MSysQueries) by name, read once while the file is open;
        /// none when the database keeps no such table.
        /// </summary>
        internal Dictionary<string, string> SavedQueries
        {
            get
            {
                if (savedQueries == null)
                {
                    savedQueries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    try
                    {
                        using (SqliteCommand lookup = new SqliteCommand("SELECT Name, SQL FROM MSysQueries", Sqlite))
                        using (SqliteDataReader reader = lookup.ExecuteReader())
                        {
                            while (reader.Read()) { savedQueries[reader.GetString(0)] = reader.GetString(1); }
                        }
                    }
                    catch (SqliteException)
                    { }
                }
                return savedQueries;
            }
        }

        public void Close()
        {
            savedQueries = null;
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Lists the database's tables (TABLE_TYPE "TABLE") and views ("VIEW"); the fourth
        /// restriction, where given, keeps one type.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_CATALOG", typeof(string));
            table.Columns.Add("TABLE_SCHEMA", typeof(string));
            table.Columns.Add("TABLE_NAME", typeof(string));
            table.Columns.Add("TABLE_TYPE", typeof(string));
            string wantedType = restrictions != null && restrictions.Length > 3 ? restrictions[3] as string : null;
            using (SqliteCommand command = new SqliteCommand(
                "SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite_%' AND name <> 'MSysQueries' ORDER BY name", Sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (wantedType == null || wantedType.Equals(reader.GetString(1)))
                    { table.Rows.Add(null, null, reader.GetString(0), reader.GetString(1)); }
                }
            }
            return table;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbException : Runtime.InteropServices.ExternalException
    {
        public OleDbException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// The engine's own words, without SQLite's "SQLite error" first line.
        /// </summary>
        internal static OleDbException From(SqliteException ex)
        {
            return new OleDbException(ex.Message.Substring(ex.Message.IndexOf('\n') + 1).Trim(), (int)ex.ErrorCode);
        }
    }
}
