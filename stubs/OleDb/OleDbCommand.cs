// Stands in for System.Data.OleDb.OleDbCommand: the statement, written for SQL Server, is translated
// by SqlServerDialect and run on the SQLite connection shared by the file's connections.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Cancel and Prepare do nothing here, where OleDbCommand cancels a running command or prepares
    /// it with the provider.
    /// </summary>
    public sealed class OleDbCommand : DbCommand
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }

        // Statements of a connection run inside its pending transaction whether or not this is set.
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override int ExecuteNonQuery()
        {
            CheckConnection("ExecuteNonQuery");
            try { using (var c = Build()) return c.ExecuteNonQuery(); }
            finally { connection.Shared.AfterStatement(); }
        }

        /// <summary>The first column of the first row, or null when there is no row.</summary>
        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader(CommandBehavior.Default))
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            CheckConnection("ExecuteReader");
            try
            {
                using (var c = Build())
                using (var inner = c.ExecuteReader())
                {
                    // Only CloseConnection is taken from behavior: for SchemaOnly or KeyInfo the
                    // statement still runs and all its rows are read, where OleDbCommand returns
                    // only column information for SchemaOnly.
                    var reader = new OleDbDataReader(inner, connection, (behavior & CommandBehavior.CloseConnection) != 0);
                    connection.Readers.Add(reader);
                    return reader;
                }
            }
            finally { connection.Shared.AfterStatement(); }
        }

        void CheckConnection(string what)
        {
            if (connection == null) throw new InvalidOperationException(what + ": Connection property has not been initialized.");
            connection.CheckOpen(what);
        }

        SqliteCommand Build()
        {
            int positional;
            string sql = SqlServerDialect.Translate(CommandText, out positional);
            var db = connection.Shared;
            db.BeforeStatement(connection);
            var c = db.Connection.CreateCommand();
            c.CommandText = sql;
            // "?" placeholders (renamed @p1, @p2 ...) take the parameters by position; @name ones by name.
            for (int i = 0; i < parameters.Count; i++)
            {
                // When the text has no "?" placeholders, parameters bind by their names here,
                // whereas OleDbCommand binds every parameter by position and ignores its name.
                string name = positional > 0 ? "@p" + (i + 1) : parameters[i].ParameterName ?? "";
                if (positional > 0 ? i >= positional : name.Length == 0 || name == "?") continue;
                if ("@:$".IndexOf(name[0]) < 0) name = "@" + name;
                c.Parameters.Add(new SqliteParameter(name, SqlServerDialect.ToSqlite(parameters[i].Value)));
            }
            return c;
        }
    }
}
