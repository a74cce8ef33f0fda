// Stands in for System.Data.OleDb.OleDbCommandBuilder: builds the INSERT for the one table of the
// adapter's SELECT, with "?" placeholders filled from the row's columns of the same names.
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbCommandBuilder
    {
        readonly OleDbDataAdapter adapter;

        public OleDbCommandBuilder(OleDbDataAdapter adapter) { this.adapter = adapter; }

        public OleDbCommand GetInsertCommand(bool useColumnsForParameterNames)
        {
            var select = (OleDbCommand)adapter.SelectCommand;
            var from = Regex.Match(select.CommandText, @"\bfrom\s+(\[[^\]]+\]|[\w.]+)", RegexOptions.IgnoreCase);
            if (!from.Success) throw new InvalidOperationException("Dynamic SQL generation is not supported against a SelectCommand that does not return any base table information.");
            var insert = new OleDbCommand(null, select.Connection) { Transaction = select.Transaction, UpdatedRowSource = UpdateRowSource.None };
            var columns = new StringBuilder();
            var values = new StringBuilder();
            // Every column the SELECT returns goes into the INSERT here, where OleDbCommandBuilder
            // leaves out auto-increment and row-version columns.
            using (var schema = select.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                for (int i = 0; i < schema.FieldCount; i++)
                {
                    string name = schema.GetName(i);
                    columns.Append(i > 0 ? ", " : "").Append('[').Append(name).Append(']');
                    values.Append(i > 0 ? ", ?" : "?");
                    insert.Parameters.Add(new OleDbParameter { ParameterName = useColumnsForParameterNames ? "@" + name : "p" + (i + 1), SourceColumn = name });
                }
            insert.CommandText = "INSERT INTO " + from.Groups[1].Value + " (" + columns + ") VALUES (" + values + ")";
            return insert;
        }
    }
}
