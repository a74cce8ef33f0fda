// Stands in for System.Data.OleDb.OleDbConnectionStringBuilder: reads an OLE DB connection string into
// its keywords, so that one (such as Provider) can be removed before the string is handed on.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }
    }
}
