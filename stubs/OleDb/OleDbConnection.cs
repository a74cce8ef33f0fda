// Stands in for System.Data.OleDb.OleDbConnection (SQL Server or Jet behind OLE DB): "Data Source"
// of the connection string names an SQLite file. All connections on one file share one SQLite
// connection (SharedDatabase), so that, as on SQL Server, several connections can read and write
// while one of them holds a transaction.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString;
        ConnectionState state = ConnectionState.Closed;
        internal SharedDatabase Shared;
        internal OleDbTransaction Transaction;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { this.connectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (state != ConnectionState.Closed) throw new InvalidOperationException("The ConnectionString property cannot be changed while the connection is open.");
                connectionString = value;
            }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return SharedDatabase.PathOf(connectionString); } }
        public override string ServerVersion { get { throw new NotSupportedException(); } }
        public override ConnectionState State { get { return state; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            Shared = SharedDatabase.For(connectionString);
            state = ConnectionState.Open;
        }

        /// <summary>Closes the readers opened on this connection and rolls back its pending transaction.</summary>
        public override void Close()
        {
            if (state == ConnectionState.Closed) return;
            foreach (var r in Readers.ToArray()) r.Close();
            if (Transaction != null) Transaction.Rollback();
            state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            CheckOpen("BeginTransaction");
            if (Transaction != null) throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            return Transaction = new OleDbTransaction(this, isolationLevel);
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        internal void CheckOpen(string what)
        {
            if (state != ConnectionState.Open)
                throw new InvalidOperationException(what + " requires an open and available Connection. The connection's current state is " + state + ".");
        }
    }

    /// <summary>One SQLite connection per database file, shared by every OleDbConnection on it.</summary>
    internal sealed class SharedDatabase
    {
        static readonly Dictionary<string, SharedDatabase> open = new Dictionary<string, SharedDatabase>();
        public readonly SqliteConnection Connection;
        public OleDbTransaction ActiveTransaction;   // the transaction SQLite's BEGIN was issued for

        static SharedDatabase() { SqlServerDialect.Register(); }

        SharedDatabase(string path)
        {
            Connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
            Connection.Open();
            Run("PRAGMA busy_timeout = 10000");
        }

        public static string PathOf(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return Path.GetFullPath(part.Substring(eq + 1).Trim().Trim('"'));
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }

        public static SharedDatabase For(string connectionString)
        {
            string path = PathOf(connectionString);
            SharedDatabase db;
            if (!open.TryGetValue(path, out db))
            {
                if (!File.Exists(path)) throw new FileNotFoundException("Cannot open database \"" + path + "\": the file does not exist.", path);
                open[path] = db = new SharedDatabase(path);
            }
            return db;
        }

        public void Run(string sql)
        {
            using (var c = Connection.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        /// <summary>
        /// Called around each statement of an OleDbConnection. A transaction of that connection
        /// starts in SQLite at its statement, and stays open only once it has changed rows (as SQL
        /// Server holds locks only on what a transaction wrote), so that a transaction left pending
        /// after reads or updates of no row does not hold the later writes of other connections.
        /// A statement of another connection meanwhile runs inside the pending transaction, as the
        /// shared connection cannot do otherwise.
        /// </summary>
        public void BeforeStatement(OleDbConnection con)
        {
            var tx = con.Transaction;
            if (tx != null && ActiveTransaction == null)
            {
                Run("BEGIN");
                ActiveTransaction = tx;
                changesAtBegin = TotalChanges();
            }
        }

        public void AfterStatement()
        {
            if (ActiveTransaction != null && TotalChanges() == changesAtBegin)
            {
                ActiveTransaction = null;
                Run("COMMIT");
            }
        }

        long changesAtBegin;

        long TotalChanges()
        {
            using (var c = Connection.CreateCommand()) { c.CommandText = "SELECT total_changes()"; return (long)c.ExecuteScalar(); }
        }

        public void End(OleDbTransaction tx, bool commit)
        {
            if (ActiveTransaction != tx) return;
            ActiveTransaction = null;
            Run(commit ? "COMMIT" : "ROLLBACK");
        }
    }
}
