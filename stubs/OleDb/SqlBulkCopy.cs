// Stands in for System.Data.SqlClient.SqlBulkCopy: appends a DataTable's rows to a table of the SQLite
// file named by "Data Source" of the (OLE DB style) connection string, column i of the DataTable into
// column i of the table, through the SQLite connection the OleDb stand-in shares for that file.
using System.Collections.Generic;
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlBulkCopy : IDisposable
    {
        readonly string connectionString;

        public SqlBulkCopy(string connectionString) { this.connectionString = connectionString; }

        public string DestinationTableName { get; set; }

        public void WriteToServer(DataTable table)
        {
            var db = SharedDatabase.For(connectionString);
            string dest = (DestinationTableName ?? "").Trim().TrimStart('[').TrimEnd(']');
            var columns = new List<string>();
            using (var c = db.Connection.CreateCommand())
            {
                c.CommandText = "SELECT name FROM pragma_table_info(@t) ORDER BY cid";
                c.Parameters.Add(new SqliteParameter("@t", dest));
                using (var r = c.ExecuteReader()) while (r.Read()) columns.Add(r.GetString(0));
            }
            if (columns.Count == 0) throw new InvalidOperationException("Cannot access destination table '" + DestinationTableName + "'.");
            if (table.Columns.Count > columns.Count) throw new InvalidOperationException("The given ColumnMapping does not match up with any column in the source or destination.");

            var names = new List<string>();
            var marks = new List<string>();
            for (int i = 0; i < table.Columns.Count; i++) { names.Add("[" + columns[i] + "]"); marks.Add("@p" + i); }
            // While another connection's transaction is pending, the rows join it and commit or
            // roll back with it, unlike SqlBulkCopy, which works on its own connection.
            bool own = db.ActiveTransaction == null;
            if (own) db.Run("BEGIN");
            try
            {
                using (var c = db.Connection.CreateCommand())
                {
                    c.CommandText = "INSERT INTO [" + dest + "] (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", marks) + ")";
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        c.Parameters.Clear();
                        for (int i = 0; i < table.Columns.Count; i++)
                            c.Parameters.Add(new SqliteParameter("@p" + i, SqlServerDialect.ToSqlite(row[i])));
                        c.ExecuteNonQuery();
                    }
                }
                if (own) db.Run("COMMIT");
            }
            catch
            {
                if (own) db.Run("ROLLBACK");
                throw;
            }
        }

        public void Dispose() { }
    }
}
