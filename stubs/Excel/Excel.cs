// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program, reached over COM on Windows).
// Only the members the program calls. A workbook keeps its cells in memory and reads and saves a plain
// text form of them (see WorkbookText below); PrintOut(..., PrintToFile: true, PrToFileName) writes a
// PostScript listing of the filled cells, which Ghostscript turns into a PDF.
//
// Workbook file format (UTF-8 text, one entry a line; what the report templates *.xls hold here):
//   <sheet name>                       a line without a TAB declares a sheet (kept even when empty)
//   <sheet name><TAB><cell><TAB><value> a filled cell, e.g. "Sheet1<TAB>E2<TAB>Customer"
//   <sheet name><TAB>#height<TAB><row><TAB><points>  a row height set by the program (0 = hidden)
// Blank lines and lines starting with '#' are ignored. In names and values \t, \n, \r and \\ stand for
// TAB, newline, carriage return and backslash. An empty or unreadable file is one empty sheet "Sheet1".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlInsertShiftDirection { xlShiftDown = -4121 }

    public enum XlPasteType { xlPasteFormats = -4122 }

    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public class Application : _Application
    {
        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        bool visible;
        /// <summary>Showing Excel shows its workbooks: with no window here, each workbook that has no
        /// file yet is written in the text form to its name + ".xls" in the temp folder, for the user to open.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    foreach (Workbook wb in Workbooks)
                        if (wb.FullName == null) WorkbookText.Write(wb, Path.Combine(Path.GetTempPath(), wb.Name + ".xls"));
            }
        }
        /// <summary>
        /// This stub only forgets the open workbooks and saves nothing, whereas Excel's Quit ends
        /// the Excel application.
        /// </summary>
        public void Quit() { Workbooks.Clear(); }
    }

    public class Workbooks : IEnumerable
    {
        readonly List<Workbook> books = new List<Workbook>();
        internal Workbooks(Application app) { Application = app; }
        public Application Application { get; private set; }
        public int Count { get { return books.Count; } }
        public IEnumerator GetEnumerator() { return books.GetEnumerator(); }
        internal void Clear() { books.Clear(); }
        internal void Remove(Workbook wb) { books.Remove(wb); }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // A missing file throws FileNotFoundException here, where Excel raises a COMException.
            // Every argument after Filename is ignored, so ReadOnly, Password and the rest have no
            // effect.
            string path = WorkbookText.HostPath(Filename);
            if (!File.Exists(path))
                throw new FileNotFoundException("'" + Filename + "' could not be found.", Filename);
            Workbook wb = new Workbook(Application, path);
            WorkbookText.Read(wb, path);
            books.Add(wb);
            return wb;
        }

        public Workbook Add(object Template = null)
        {
            Workbook wb;
            string t = Template as string;
            // A template path that does not exist gives a blank workbook in this stub, whereas
            // Excel throws a COMException.
            if (t != null && File.Exists(WorkbookText.HostPath(t)))
            {
                wb = new Workbook(Application, null);
                WorkbookText.Read(wb, WorkbookText.HostPath(t));
            }
            else
            {
                wb = new Workbook(Application, null);
                wb.Sheets.AddSheet("Sheet1", -1);
            }
            // Names follow the count of open workbooks, so a name can repeat after a close; Excel
            // keeps counting for the whole session.
            wb.NewName = "Book" + (books.Count + 1);
            books.Add(wb);
            return wb;
        }
    }

    public class _Workbook
    {
        internal string NewName;
        internal _Workbook(Application app, string path)
        {
            Application = app;
            FullName = path;
            Worksheets = new Sheets();
        }
        public Application Application { get; private set; }
        /// <summary>The file the workbook was opened from or saved to (null for a new one).</summary>
        public string FullName { get; private set; }
        public string Name { get { return FullName != null ? Path.GetFileName(FullName) : NewName; } }
        public Sheets Worksheets { get; private set; }
        public Sheets Sheets { get { return Worksheets; } }
        public Worksheet ActiveSheet { get { return Worksheets.Active; } }

        /// <summary>
        /// The body is empty here, whereas Excel makes the workbook active and brings its window
        /// forward.
        /// </summary>
        public void Activate() { }

        public void Save()
        {
            if (FullName == null) throw new InvalidOperationException("The workbook has no file yet: use SaveAs.");
            WorkbookText.Write(this, FullName);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // SaveChanges and Filename are ignored, so nothing is saved even when SaveChanges is
            // true, as Excel would do; the workbook only leaves the list.
            Application.Workbooks.Remove((Workbook)this);
        }

        /// <summary>Prints every sheet. With PrintToFile true the pages go to PrToFileName as PostScript;
        /// there is no printer here, so otherwise nothing is printed. From/To choose pages (1-based).</summary>
        public object PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null,
            object IgnorePrintAreas = null)
        {
            string file = PrToFileName as string;
            // Copies, Preview, ActivePrinter and Collate are ignored, whereas Excel uses them.
            if (!(PrintToFile is bool && (bool)PrintToFile) || string.IsNullOrEmpty(file)) return null;
            int from = WorkbookText.IsGiven(From) ? Convert.ToInt32(From) : 1;
            int to = WorkbookText.IsGiven(To) ? Convert.ToInt32(To) : int.MaxValue;
            WorkbookText.WritePostScript(this, WorkbookText.HostPath(file), from, to);
            return null;
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, string path) : base(app, path) { }
    }

    public class Sheets
    {
        readonly List<Worksheet> sheets = new List<Worksheet>();
        internal Worksheet Active;
        public int Count { get { return sheets.Count; } }
        internal List<Worksheet> List { get { return sheets; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Worksheet this[object index]
        {
            get
            {
                string name = index as string;
                if (name != null)
                {
                    Worksheet ws = sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                    // For an unknown name or index this stub throws ArgumentException or
                    // IndexOutOfRangeException, whereas Excel raises a COMException.
                    if (ws == null) throw new ArgumentException("There is no sheet named '" + name + "'.");
                    return ws;
                }
                int i = Convert.ToInt32(index);
                if (i < 1 || i > sheets.Count) throw new IndexOutOfRangeException("Sheet index " + i + " is out of range.");
                return sheets[i - 1];
            }
        }


        public Worksheet get_Item(object index) { return this[index]; }

        /// <summary>Adds a new sheet before the active one and activates it.</summary>
        public Worksheet Add()
        {
            int n = sheets.Count + 1;
            while (sheets.Any(s => string.Equals(s.Name, "Sheet" + n, StringComparison.OrdinalIgnoreCase))) n++;
            return AddSheet("Sheet" + n, Active != null ? sheets.IndexOf(Active) : 0);
        }

        internal Worksheet AddSheet(string name, int at)
        {
            Worksheet ws = new Worksheet(this, name);
            if (at < 0 || at > sheets.Count) sheets.Add(ws); else sheets.Insert(at, ws);
            Active = ws;
            return ws;
        }
    }

    public class _Worksheet
    {
        // Cells by key (row << 20 | column), both 1-based; only filled cells are kept.
        internal readonly SortedDictionary<long, object> Cells_ = new SortedDictionary<long, object>();
        internal readonly SortedDictionary<int, double> RowHeights = new SortedDictionary<int, double>();
        internal readonly Sheets Owner;

        internal _Worksheet(Sheets owner, string name) { Owner = owner; Name = name; }

        public string Name { get; set; }

        /// <summary>The whole sheet: index it as Range["A1"], Range["A1", "B2"], Range["A1:B2"].</summary>
        public Range Range { get { return new Range((Worksheet)this, 1, 1, Range.MaxRow, Range.MaxCol); } }
        /// <summary>The whole sheet: index it as Cells[row, column].</summary>
        public Range Cells { get { return Range; } }

        public Range get_Range(object Cell1, object Cell2 = null) { return Range[Cell1, Cell2]; }

        public void Activate() { Owner.Active = (Worksheet)this; }
        public void Select(object Replace = null) { Activate(); }

        internal static long Key(int row, int col) { return ((long)row << 20) | (uint)col; }

        internal object GetCell(int row, int col)
        {
            object v;
            return Cells_.TryGetValue(Key(row, col), out v) ? v : null;
        }

        internal void SetCell(int row, int col, object value)
        {
            if (value == null || value is DBNull || value is Missing || (value is string && ((string)value).Length == 0))
                Cells_.Remove(Key(row, col));
            else
                Cells_[Key(row, col)] = value;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Sheets owner, string name) : base(owner, name) { }
    }

    public class Range
    {
        internal const int MaxRow = 1048576, MaxCol = 16384;
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            Sheet = sheet;
            Row1 = Math.Min(row1, row2); Row2 = Math.Max(row1, row2);
            Col1 = Math.Min(col1, col2); Col2 = Math.Max(col1, col2);
        }

        public int Count { get { return (int)Math.Min(int.MaxValue, (long)(Row2 - Row1 + 1) * (Col2 - Col1 + 1)); } }
        public Range Cells { get { return this; } }
        public string Address { get { return WorkbookText.CellName(Row1, Col1) + (Count > 1 ? ":" + WorkbookText.CellName(Row2, Col2) : ""); } }

        /// <summary>Range["A1"], Range["A1", "B2"], Range["A1:B2"] (addresses on the sheet) or
        /// Cells[row, column] (relative to this range's top-left cell). Setting it sets that cell's value.</summary>
        public dynamic this[object Cell1, object Cell2 = null]
        {
            get { return Resolve(Cell1, Cell2); }
            set { Resolve(Cell1, Cell2).SetAll(value is Range ? ((Range)value).Value : (object)value); }
        }

        Range Resolve(object a, object b)
        {
            if (a is Range)
            {
                Range ra = (Range)a, rb = b as Range ?? ra;
                return new Range(Sheet, Math.Min(ra.Row1, rb.Row1), Math.Min(ra.Col1, rb.Col1), Math.Max(ra.Row2, rb.Row2), Math.Max(ra.Col2, rb.Col2));
            }
            if (a is string)
            {
                int r1, c1, r2, c2;
                WorkbookText.ParseArea((string)a, out r1, out c1, out r2, out c2);
                if (b is string)
                {
                    int s1, d1, s2, d2;
                    WorkbookText.ParseArea((string)b, out s1, out d1, out s2, out d2);
                    r1 = Math.Min(r1, s1); c1 = Math.Min(c1, d1); r2 = Math.Max(r2, s2); c2 = Math.Max(c2, d2);
                }
                return new Range(Sheet, r1, c1, r2, c2);
            }
            int row = Row1 + Convert.ToInt32(a) - 1;
            int col = Col1 + (WorkbookText.IsGiven(b) ? (b is string ? WorkbookText.ColumnNumber((string)b) : Convert.ToInt32(b)) : 1) - 1;
            return new Range(Sheet, row, col, row, col);
        }

        internal void SetAll(object value)
        {
            // Only filled cells exist, so clearing a huge range walks the filled cells instead.
            if (value == null || value is DBNull || value is Missing || (value is string && ((string)value).Length == 0))
            {
                foreach (long k in Sheet.Cells_.Keys.ToList())
                    if (Contains((int)(k >> 20), (int)(k & 0xFFFFF))) Sheet.Cells_.Remove(k);
                return;
            }
            if (Count > 100000) throw new InvalidOperationException("Range " + Address + " is too large to fill.");
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                    Sheet.SetCell(r, c, value);
        }

        bool Contains(int r, int c) { return r >= Row1 && r <= Row2 && c >= Col1 && c <= Col2; }

        public object Select() { Sheet.Activate(); return true; }

        public object Value
        {
            // Only the top-left cell's value is returned, whereas Excel gives a two-dimensional
            // array for a range of several cells.
            get { return Sheet.GetCell(Row1, Col1); }
            set { SetAll(value); }
        }
        /// <summary>
        /// The formula text is stored as the cell's value and never evaluated, unlike Excel, which
        /// computes it.
        /// </summary>
        public object FormulaR1C1 { set { Value = value; } }
        public void set_Value(object RangeValueDataType, object value) { Value = value; }

        /// <summary>The value as text (dates as dd/MM/yyyy, numbers as in the current culture).</summary>
        public object Text { get { return WorkbookText.Show(Value); } }


        public object RowHeight
        {
            set
            {
                double h = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                // Only the first 10001 rows of the range get the height here (Row1 through Row1 +
                // 10000), whereas Excel sets every row in the range.
                for (int r = Row1; r <= Math.Min(Row2, Row1 + 10000); r++) Sheet.RowHeights[r] = h;
            }
        }

        /// <summary>Inserts empty cells where this range is (xlShiftDown): moves the cells of its columns at and
        /// below its first row down by its height.</summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            // Shift and CopyOrigin are ignored and the cells always move down, whereas Excel, when
            // Shift is omitted, picks the direction from the range's shape.
            int rows = Row2 - Row1 + 1;
            var moved = new List<KeyValuePair<long, object>>();
            foreach (var kv in Sheet.Cells_.ToList())
            {
                int r = (int)(kv.Key >> 20), c = (int)(kv.Key & 0xFFFFF);
                if (c < Col1 || c > Col2 || r < Row1) continue;
                Sheet.Cells_.Remove(kv.Key);
                moved.Add(new KeyValuePair<long, object>(_Worksheet.Key(r + rows, c), kv.Value));
            }
            foreach (var kv in moved) Sheet.Cells_[kv.Key] = kv.Value;
            if (Col1 == 1 && Col2 >= 26)
            {
                // A whole-row insert moves the row heights with the rows.
                var heights = Sheet.RowHeights.Where(h => h.Key >= Row1).ToList();
                foreach (var h in heights) Sheet.RowHeights.Remove(h.Key);
                foreach (var h in heights) Sheet.RowHeights[h.Key + rows] = h.Value;
            }
            return true;
        }

        /// <summary>The program copies only to paste formats (xlPasteFormats), which this stand-in does not
        /// keep: both leave the cells as they are.</summary>
        public object Copy(object Destination) { return true; }
        public object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose) { return true; }

        /// <summary>Merges the cells: the top-left value stays, the other values are dropped.</summary>
        public void Merge(object Across = null)
        {
            // Across is ignored and nothing marks the cells as merged, whereas Excel with Across
            // true merges each row of the range separately.
            object keep = Value;
            SetAll(null);
            Sheet.SetCell(Row1, Col1, keep);
        }
    }

    /// <summary>The text form of a workbook, cell addresses, and the PostScript print.</summary>
    internal static class WorkbookText
    {
        internal static bool IsGiven(object o) { return o != null && !(o is Missing) && !(o is DBNull); }

        /// <summary>A Windows path made this machine's: on Unix backslashes become slashes, a drive
        /// prefix ("C:\") becomes "/", and each missing part is looked up ignoring case.</summary>
        internal static string HostPath(string path)
        {
            if (path == null || Path.DirectorySeparatorChar != '/') return path;
            string p = path.Replace('\\', '/');
            if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0])) p = "/" + p.Substring(2).TrimStart('/');
            if (File.Exists(p) || Directory.Exists(p)) return p;
            string[] parts = p.Split('/');
            string cur = p.StartsWith("/") ? "/" : ".";
            StringBuilder outPath = new StringBuilder(p.StartsWith("/") ? "/" : "");
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                if (part.Length == 0) continue;
                string next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                {
                    string found = Directory.EnumerateFileSystemEntries(cur).Select(Path.GetFileName)
                        .FirstOrDefault(n => string.Equals(n, part, StringComparison.OrdinalIgnoreCase));
                    if (found != null) { part = found; next = Path.Combine(cur, part); }
                }
                if (outPath.Length > 0 && outPath[outPath.Length - 1] != '/') outPath.Append('/');
                outPath.Append(part);
                cur = next;
            }
            return outPath.ToString();
        }

        internal static string CellName(int row, int col)
        {
            string s = "";
            for (int c = col; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s + row;
        }

        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        static void ParseCell(string s, out int row, out int col)
        {
            s = s.Trim().Replace("$", "");
            int i = 0;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            if (i == 0 || i == s.Length || !int.TryParse(s.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row) || row < 1)
                throw new ArgumentException("'" + s + "' is not a cell address.");
            col = ColumnNumber(s.Substring(0, i));
        }

        internal static void ParseArea(string s, out int r1, out int c1, out int r2, out int c2)
        {
            string[] p = s.Split(':');
            ParseCell(p[0], out r1, out c1);
            if (p.Length > 1) ParseCell(p[1], out r2, out c2); else { r2 = r1; c2 = c1; }
        }

        internal static string Show(object v)
        {
            if (v == null) return "";
            if (v is DateTime) return ((DateTime)v).ToString("dd/MM/yyyy");
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char n = s[++i];
                b.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
            }
            return b.ToString();
        }

        internal static void Read(_Workbook wb, string path)
        {
            string text = File.ReadAllText(path, Encoding.UTF8);
            if (text.IndexOf('\0') < 0)
            {
                foreach (string raw in text.Split('\n'))
                {
                    string line = raw.TrimEnd('\r');
                    if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                    string[] f = line.Split('\t');
                    string name = Unescape(f[0]);
                    Worksheet ws = wb.Worksheets.List.FirstOrDefault(s => s.Name == name) ?? wb.Worksheets.AddSheet(name, -1);
                    if (f.Length >= 4 && f[1] == "#height")
                        ws.RowHeights[int.Parse(f[2], CultureInfo.InvariantCulture)] = double.Parse(f[3], CultureInfo.InvariantCulture);
                    else if (f.Length >= 3)
                    {
                        int r, c, r2, c2;
                        ParseArea(f[1], out r, out c, out r2, out c2);
                        ws.SetCell(r, c, Unescape(string.Join("\t", f, 2, f.Length - 2)));
                    }
                }
            }
            if (wb.Worksheets.Count == 0) wb.Worksheets.AddSheet("Sheet1", -1);
            wb.Worksheets.Active = wb.Worksheets.List[0];
        }

        internal static void Write(_Workbook wb, string path)
        {
            StringBuilder b = new StringBuilder();
            foreach (Worksheet ws in wb.Worksheets.List)
            {
                string name = Escape(ws.Name ?? "");
                b.Append(name).Append('\n');
                foreach (var h in ws.RowHeights)
                    b.Append(name).Append("\t#height\t").Append(h.Key).Append('\t').Append(h.Value.ToString(CultureInfo.InvariantCulture)).Append('\n');
                foreach (var kv in ws.Cells_)
                    b.Append(name).Append('\t').Append(CellName((int)(kv.Key >> 20), (int)(kv.Key & 0xFFFFF)))
                     .Append('\t').Append(Escape(Show(kv.Value))).Append('\n');
            }
            File.WriteAllText(path, b.ToString(), new UTF8Encoding(false));
        }

        static string PsString(string s)
        {
            StringBuilder b = new StringBuilder("(");
            foreach (char ch in s)
            {
                if (ch == '(' || ch == ')' || ch == '\\') b.Append('\\').Append(ch);
                else if (ch > 126) b.Append(") show /uni").Append(((int)ch).ToString("X4")).Append(" glyphshow (");
                else if (ch < 32) b.Append('?');
                else b.Append(ch);
            }
            return b.Append(')').ToString();
        }

        /// <summary>Writes an A4 PostScript listing of every sheet's filled cells in row order
        /// ("A1: value", Helvetica 10 pt), a new page whenever one fills; rows of height 0 are hidden
        /// and blank (whitespace) values look empty, so neither is printed. Only pages from..to are written.</summary>
        internal static void WritePostScript(_Workbook wb, string path, int from, int to)
        {
            const int Top = 800, Bottom = 40, Left = 40, Leading = 12, Width = 100;
            var lines = new List<string>();
            foreach (Worksheet ws in wb.Worksheets.List)
            {
                if (lines.Count > 0) lines.Add("");
                lines.Add("Sheet: " + ws.Name);
                foreach (var kv in ws.Cells_)
                {
                    int row = (int)(kv.Key >> 20);
                    double h;
                    if ((ws.RowHeights.TryGetValue(row, out h) && h <= 0) || Show(kv.Value).Trim().Length == 0) continue;
                    string text = CellName(row, (int)(kv.Key & 0xFFFFF)) + ": " + Show(kv.Value).Replace("\r", "");
                    foreach (string part in text.Split('\n'))
                        for (int i = 0; i == 0 || i < part.Length; i += Width)
                            lines.Add((i > 0 ? "    " : "") + part.Substring(i, Math.Min(Width, part.Length - i)));
                }
            }
            int perPage = (Top - Bottom) / Leading + 1;
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += perPage) pages.Add(lines.GetRange(i, Math.Min(perPage, lines.Count - i)));
            int first = Math.Max(1, from), last = Math.Min(pages.Count, to);
            if (first > last) { first = 1; last = 0; }

            StringBuilder b = new StringBuilder();
            int count = Math.Max(1, last - first + 1);
            b.Append("%!PS-Adobe-3.0\n%%Creator: AlvoTor Excel stand-in\n%%Title: ").Append(PsString(wb.Name ?? "")).Append('\n');
            b.Append("%%Pages: ").Append(count).Append("\n%%BoundingBox: 0 0 595 842\n%%DocumentData: Clean7Bit\n%%EndComments\n");
            b.Append("%%BeginSetup\n<< /PageSize [595 842] >> setpagedevice\n%%EndSetup\n");
            int n = 0;
            for (int p = first; p <= last || n == 0; p++)
            {
                n++;
                b.Append("%%Page: ").Append(n).Append(' ').Append(n).Append('\n');
                b.Append("/Helvetica findfont 10 scalefont setfont\n");
                if (p >= 1 && p <= pages.Count)
                {
                    int y = Top;
                    foreach (string l in pages[p - 1])
                    {
                        if (l.Length > 0) b.Append(Left).Append(' ').Append(y).Append(" moveto ").Append(PsString(l)).Append(" show\n");
                        y -= Leading;
                    }
                }
                b.Append("showpage\n");
                if (p >= last) break;
            }
            b.Append("%%Trailer\n%%EOF\n");
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(path, b.ToString(), Encoding.ASCII);
        }
    }
}

namespace Microsoft.Office.Core
{
    // Stand-in for office.dll's namespace: output.cs imports it but uses none of its types.
    internal static class OfficeCoreStandIn { }
}
