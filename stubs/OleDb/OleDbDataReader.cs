// Stands in for System.Data.OleDb.OleDbDataReader: the rows of a statement, read in full from SQLite
// when the statement runs (so that the reader outlives other statements, commits and the
// close/reopen of its connection without holding SQLite locks), closed with its connection.
// Values: INTEGER -> long, REAL -> double, TEXT -> string, NULL -> DBNull.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly string[] names;
        readonly Type[] types;
        readonly List<object[]> rows = new List<object[]>();
        readonly int recordsAffected;
        readonly OleDbConnection connection;
        readonly bool closeConnection;
        int position = -1;
        bool closed;

        internal OleDbDataReader(SqliteDataReader inner, OleDbConnection connection, bool closeConnection)
        {
            this.connection = connection;
            this.closeConnection = closeConnection;
            int n = inner.FieldCount;
            names = new string[n];
            types = new Type[n];
            for (int i = 0; i < n; i++) names[i] = inner.GetName(i);
            while (inner.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = inner.IsDBNull(i) ? DBNull.Value : inner.GetValue(i) is float ? inner.GetDouble(i) : Normalize(inner.GetValue(i));
                rows.Add(row);
            }
            for (int i = 0; i < n; i++) types[i] = ColumnType(i, inner.GetDataTypeName(i));
            recordsAffected = n > 0 ? -1 : inner.RecordsAffected;
        }

        static object Normalize(object v)
        {
            if (v is int || v is short || v is byte || v is sbyte || v is ushort || v is uint) return Convert.ToInt64(v);
            if (v is decimal || v is float) return Convert.ToDouble(v);
            return v;
        }

        // The type the values of a column have; a column holding both integers and reals holds reals.
        Type ColumnType(int i, string declared)
        {
            Type found = null;
            foreach (var row in rows)
            {
                Type t = row[i].GetType();
                if (t == typeof(DBNull) || t == found) continue;
                if (found == null) found = t;
                else if ((found == typeof(long) || found == typeof(double)) && (t == typeof(long) || t == typeof(double))) found = typeof(double);
                else return typeof(object);
            }
            if (found == typeof(double))
                foreach (var row in rows) if (row[i] is long) row[i] = Convert.ToDouble(row[i]);
            if (found != null) return found;
            declared = (declared ?? "").ToUpperInvariant();
            if (declared.Contains("INT")) return typeof(long);
            if (declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB") || declared.Contains("NUM") || declared.Contains("DEC")) return typeof(double);
            return typeof(string);
        }

        public override bool Read()
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            return ++position < rows.Count;
        }

        public override void Close()
        {
            if (closed) return;
            closed = true;
            connection.Readers.Remove(this);
            if (closeConnection) connection.Close();
        }

        public override bool HasRows { get { Check(); return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int FieldCount { get { Check(); return names.Length; } }
        public override int VisibleFieldCount { get { return FieldCount; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override int Depth { get { return 0; } }
        public override bool NextResult() { return false; }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override string GetName(int ordinal) { Check(); return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { Check(); return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return GetFieldType(ordinal).Name; }

        public override int GetOrdinal(string name)
        {
            Check();
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public override object GetValue(int ordinal)
        {
            Check();
            if (position < 0 || position >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
            return rows[position][ordinal];
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        // The column layout, for DataAdapter.FillSchema.
        public override DataTable GetSchemaTable()
        {
            Check();
            var t = new DataTable("SchemaTable");
            t.Columns.Add(SchemaTableColumn.ColumnName, typeof(string));
            t.Columns.Add(SchemaTableColumn.ColumnOrdinal, typeof(int));
            t.Columns.Add(SchemaTableColumn.ColumnSize, typeof(int));
            t.Columns.Add(SchemaTableColumn.DataType, typeof(Type));
            t.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsKey, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsUnique, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsLong, typeof(bool));
            t.Columns.Add(SchemaTableOptionalColumn.IsReadOnly, typeof(bool));
            t.Columns.Add(SchemaTableOptionalColumn.IsAutoIncrement, typeof(bool));
            t.Columns.Add(SchemaTableOptionalColumn.IsRowVersion, typeof(bool));
            for (int i = 0; i < names.Length; i++)
                t.Rows.Add(names[i], i, -1, types[i], true, false, false, false, false, false, false);
            return t;
        }

        void Check()
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to read when reader is closed.");
        }
    }
}
