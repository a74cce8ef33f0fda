// Stands in for System.Data.OleDb.OleDbTransaction: a transaction of one OleDbConnection, run as
// BEGIN/COMMIT/ROLLBACK on the SQLite connection that all connections on the file share.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        OleDbConnection connection;
        readonly IsolationLevel isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
        }

        public new OleDbConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit() { End(true); }
        public override void Rollback() { End(false); }

        void End(bool commit)
        {
            if (connection == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            var con = connection;
            connection = null;
            con.Transaction = null;
            if (con.Shared != null) con.Shared.End(this, commit);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null) Rollback();
            base.Dispose(disposing);
        }
    }
}
