// Stands in for SQL Server's dialect behind System.Data.OleDb: the one place where a T-SQL statement
// of the program is made into one SQLite runs, plus the SQL Server behaviour SQLite lacks, registered
// as SQLite functions (LEN, MID, SUBSTRING, CINT, LIKE, and the NOCASE collation).
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class SqlServerDialect
    {
        // INFORMATION_SCHEMA.COLUMNS answered from the SQLite catalogue.
        const string InformationSchemaColumns =
            "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, " +
            "p.type COLLATE NOCASE AS DATA_TYPE FROM sqlite_master m, pragma_table_info(m.name) p " +
            "WHERE m.type = 'table' AND substr(m.name, 1, 7) <> 'sqlite_') AS COLUMNS";

        static readonly Regex TokenRx = new Regex(
            @"\G(?:'(?:[^']|'')*'?|\[[^\]]*\]?|""[^""]*""?|\s+|\d+(?:\.\d*)?(?:[eE][+-]?\d+)?|\.\d+(?:[eE][+-]?\d+)?|[A-Za-z_@#$][\w@#$]*|.)",
            RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Makes a statement written for SQL Server into SQLite's dialect: TOP n, CONVERT(type, x),
        /// "> =" / "&lt; =", numbers glued to keywords, INFORMATION_SCHEMA.COLUMNS, and "?" placeholders
        /// renamed @p1, @p2 ... (their count is returned in positional).
        /// </summary>
        public static string Translate(string sql, out int positional)
        {
            var t = new List<string>();
            foreach (Match m in TokenRx.Matches(sql ?? "")) t.Add(m.Value);
            positional = 0;

            // Token fixes: operators split by spaces, numbers glued to words, placeholders, catalogue view.
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i] == ">" || t[i] == "<") && i + 2 < t.Count && IsSpace(t[i + 1]) && t[i + 2] == "=")
                { t[i] += "="; t.RemoveRange(i + 1, 2); }
                else if (IsNumber(t[i]) && i + 1 < t.Count && IsWord(t[i + 1]))
                    t.Insert(i + 1, " ");
                else if (t[i] == "?")
                    t[i] = "@p" + (++positional);
                else if (Is(t[i], "INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1] == "." && Is(t[i + 2], "COLUMNS"))
                { t[i] = InformationSchemaColumns; t.RemoveRange(i + 1, 2); }
            }

            // CONVERT(type, expr [, style]) -> CAST(expr AS type); nested ones are met later in the scan.
            for (int i = 0; i < t.Count; i++)
            {
                int open = Next(t, i);
                if (!Is(t[i], "CONVERT") || open < 0 || t[open] != "(") continue;
                int close = Match(t, open);
                int comma = FindAtDepth(t, open + 1, close, ",");
                if (close < 0 || comma < 0) continue;
                int comma2 = FindAtDepth(t, comma + 1, close, ",");
                string type = string.Concat(t.GetRange(open + 1, comma - open - 1)).Trim().ToUpperInvariant();
                var expr = t.GetRange(comma + 1, (comma2 < 0 ? close : comma2) - comma - 1);
                var repl = new List<string> { "CAST", "(" };
                repl.AddRange(expr);
                repl.Add(" AS " + CastType(type));
                repl.Add(")");
                t.RemoveRange(i, close - i + 1);
                t.InsertRange(i, repl);
            }

            // SELECT TOP n ... -> SELECT ... LIMIT n at the end (the program's TOP is always the whole statement's).
            for (int i = 0; i < t.Count; i++)
            {
                int k = Next(t, i), n = k < 0 ? -1 : Next(t, k);
                if (!Is(t[i], "SELECT") || n < 0 || !Is(t[k], "TOP") || !IsNumber(t[n])) continue;
                string limit = t[n];
                t.RemoveRange(k, n - k + 1);
                int tail = t.Count;
                while (tail > i && IsSpace(t[tail - 1])) tail--;
                t.Insert(tail, " LIMIT " + limit);
            }
            return string.Concat(t);
        }

        static string CastType(string type)
        {
            if (Regex.IsMatch(type, @"^(BIG|SMALL|TINY)?INT$|^BIT$")) return "INTEGER";
            if (Regex.IsMatch(type, @"^(FLOAT|REAL|MONEY|SMALLMONEY|DECIMAL|NUMERIC)\b")) return "REAL";
            return "TEXT";
        }

        static bool IsSpace(string s) { return char.IsWhiteSpace(s[0]); }
        static bool IsNumber(string s) { return char.IsDigit(s[0]) || (s.Length > 1 && s[0] == '.'); }
        static bool IsWord(string s) { return char.IsLetter(s[0]) || s[0] == '_'; }
        static bool Is(string s, string word) { return string.Equals(s, word, StringComparison.OrdinalIgnoreCase); }
        static int Next(List<string> t, int i) { for (i++; i < t.Count; i++) if (!IsSpace(t[i])) return i; return -1; }

        static int Match(List<string> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
                if (t[i] == "(") depth++;
                else if (t[i] == ")" && --depth == 0) return i;
            return -1;
        }

        static int FindAtDepth(List<string> t, int from, int to, string token)
        {
            int depth = 0;
            for (int i = from; i < to && i >= 0; i++)
                if (t[i] == "(") depth++;
                else if (t[i] == ")") depth--;
                else if (depth == 0 && t[i] == token) return i;
            return -1;
        }

        /// <summary>A .NET value as SQL Server would receive it, in the form SQLite stores.</summary>
        public static object ToSqlite(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (v is Enum || v is int || v is short || v is byte || v is sbyte || v is ushort || v is uint) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is char) return v.ToString();
            return v;
        }

        /// <summary>Registers the functions below for every SQLite connection opened afterwards.</summary>
        public static void Register()
        {
            foreach (var type in new[] { typeof(LenFunction), typeof(MidFunction), typeof(SubstringFunction),
                                         typeof(CIntFunction), typeof(LikeFunction), typeof(NoCaseCollation) })
                SqliteFunction.RegisterFunction(type);
        }

        internal static string Text(object v)
        {
            return v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // SUBSTRING as SQL Server counts: positions before 1 use up length, nothing wraps around.
        internal static object Substring(object[] a)
        {
            string s = Text(a[0]);
            if (s == null || a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
            long start = Convert.ToInt64(a[1]), from = Math.Max(start, 1);
            long to = Math.Min(start + Convert.ToInt64(a[2]) - 1, s.Length);
            return to < from ? "" : s.Substring((int)from - 1, (int)(to - from + 1));
        }

        static readonly Regex NumberPrefix = new Regex(@"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

        internal static object CInt(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (!(v is string)) return (long)Math.Round(Convert.ToDouble(v), MidpointRounding.ToEven);
            var m = NumberPrefix.Match((string)v);
            return m.Success ? (long)Math.Round(double.Parse(m.Value, CultureInfo.InvariantCulture), MidpointRounding.ToEven) : 0L;
        }

        static readonly Dictionary<string, Regex> LikeCache = new Dictionary<string, Regex>();

        // T-SQL LIKE: % _ [abc] [a-z] [^a], case ignored, trailing blanks of the value ignored.
        internal static object Like(string pattern, string value)
        {
            if (pattern == null || value == null) return DBNull.Value;
            Regex rx;
            if (!LikeCache.TryGetValue(pattern, out rx))
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    int close = c == '[' ? pattern.IndexOf(']', i + 2) : -1;
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (close < 0) sb.Append(Regex.Escape(c.ToString()));
                    else
                    {
                        string set = pattern.Substring(i + 1, close - i - 1);
                        bool negate = set.Length > 1 && set[0] == '^';
                        if (negate) set = set.Substring(1);
                        sb.Append(negate ? "[^" : "[");
                        for (int j = 0; j < set.Length; j++)
                            sb.Append(set[j] == '-' && j > 0 && j < set.Length - 1 ? "-" : Regex.Escape(set[j].ToString()).Replace("]", @"\]").Replace("-", @"\-"));
                        sb.Append(']');
                        i = close;
                    }
                }
                rx = LikeCache[pattern] = new Regex(sb.Append('$').ToString(),
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            }
            return rx.IsMatch(value) || rx.IsMatch(value.TrimEnd(' ')) ? 1L : 0L;
        }

        static readonly string[] DateFormats = {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "dd/MM/yyyy", "d/M/yyyy",
            "dd/MM/yyyy HH:mm:ss", "dd-MMM-yyyy", "d-MMM-yyyy", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };

        static bool TryDate(string s, out DateTime d)
        {
            d = default(DateTime);
            return s.Length >= 8 && s.Length <= 27 && char.IsDigit(s[0]) &&
                   DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        // SQL Server's default collation: case and trailing blanks ignored; text columns that hold
        // dates (stored as text) compare as the dates they hold, as SQL Server's datetime columns do.
        internal static int Compare(string a, string b)
        {
            a = (a ?? "").TrimEnd(' ');
            b = (b ?? "").TrimEnd(' ');
            DateTime da, db;
            if (TryDate(a, out da) && TryDate(b, out db)) return da.CompareTo(db);
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            string s = SqlServerDialect.Text(a[0]);
            return s == null ? (object)DBNull.Value : (long)s.TrimEnd(' ').Length;
        }
    }

    [SqliteFunction(Name = "MID", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class MidFunction : SqliteFunction
    {
        public override object Invoke(object[] a) { return SqlServerDialect.Substring(a); }
    }

    [SqliteFunction(Name = "SUBSTRING", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class SubstringFunction : SqliteFunction
    {
        public override object Invoke(object[] a) { return SqlServerDialect.Substring(a); }
    }

    [SqliteFunction(Name = "CINT", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class CIntFunction : SqliteFunction
    {
        public override object Invoke(object[] a) { return SqlServerDialect.CInt(a[0]); }
    }

    // "x LIKE y" is like(y, x) in SQLite.
    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class LikeFunction : SqliteFunction
    {
        public override object Invoke(object[] a) { return SqlServerDialect.Like(SqlServerDialect.Text(a[0]), SqlServerDialect.Text(a[1])); }
    }

    // Replaces SQLite's built-in NOCASE on the stand-in's connections; the schema declares its text
    // columns COLLATE NOCASE.
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal class NoCaseCollation : SqliteFunction
    {
        public override int Compare(string a, string b) { return SqlServerDialect.Compare(a, b); }
    }
}
