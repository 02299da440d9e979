// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): an in-memory Excel.
// Application > Workbooks > Workbook > worksheets of cells and chart sheets. Cells keep the values
// and formulas written (formulas are kept as text, relative references shifted per cell, not
// calculated); formats are kept per range; charts keep type, source range, title and series.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
            Caption = "Microsoft Excel";
            LastStarted = this;
        }

        /// <summary>The Application created last, like the running Excel a user sees after the
        /// program dropped its reference.</summary>
        public static Application LastStarted { get; private set; }

        public Workbooks Workbooks { get; private set; }
        public string Version { get { return "16.0"; } }
        public bool Visible { get; set; }
        public bool UserControl { get; set; }
        public string Caption { get; set; }
    }

    public class Workbooks : IEnumerable
    {
        readonly List<Workbook> list = new List<Workbook>();

        /// <summary>A new workbook with one worksheet, "Sheet1", active. The template is ignored.</summary>
        public Workbook Add(object Template)
        {
            var wb = new Workbook();
            list.Add(wb);
            return wb;
        }

        public int Count { get { return list.Count; } }
        /// <summary>1-based.</summary>
        public Workbook this[object Index] { get { return list[Convert.ToInt32(Index) - 1]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Workbook : _Workbook
    {
        internal Workbook()
        {
            Worksheets = new Sheets(this, () => new Worksheet(this, "Sheet" + (Worksheets.Count + 1)));
            Charts = new Sheets(this, () => new Chart(this));
            Worksheets.Add(null, null, null, null);
        }

        public object ActiveSheet { get; internal set; }
        public Sheets Worksheets { get; private set; }
        public Sheets Charts { get; private set; }
    }

    /// <summary>The worksheets or the chart sheets of a workbook.</summary>
    public class Sheets : IEnumerable
    {
        readonly Workbook workbook;
        readonly Func<object> create;
        internal readonly List<object> List = new List<object>();

        internal Sheets(Workbook workbook, Func<object> create) { this.workbook = workbook; this.create = create; }

        /// <summary>Adds one sheet at the end and makes it the active sheet; position and count are ignored.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            object sheet = create();
            List.Add(sheet);
            workbook.ActiveSheet = sheet;
            return sheet;
        }

        public int Count { get { return List.Count; } }

        /// <summary>1-based number, or a worksheet name.</summary>
        public object this[object Index]
        {
            get
            {
                if (!(Index is string)) return List[Convert.ToInt32(Index) - 1];
                foreach (object o in List)
                {
                    var ws = o as Worksheet;
                    if (ws != null && string.Equals(ws.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return ws;
                }
                throw new ArgumentException("No sheet named " + Index);
            }
        }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Worksheet : _Worksheet
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        readonly Dictionary<long, object> cells = new Dictionary<long, object>();
        internal readonly List<CellRange.Format> Formats = new List<CellRange.Format>();
        readonly Workbook workbook;

        internal Worksheet(Workbook workbook, string name)
        {
            this.workbook = workbook;
            Name = name;
            Shapes = new Shapes();
        }

        public string Name { get; set; }
        public object Parent { get { return workbook; } }
        public Shapes Shapes { get; private set; }
        public Range Cells { get { return new CellRange(this, 1, 1, MaxRows, MaxColumns, CellRange.Kind.Cells); } }
        public Range Rows { get { return new CellRange(this, 1, 1, MaxRows, MaxColumns, CellRange.Kind.Rows); } }
        public Range Columns { get { return new CellRange(this, 1, 1, MaxRows, MaxColumns, CellRange.Kind.Columns); } }

        /// <summary>Cell1 and Cell2 are A1 references ("A1", "$B$2", "E2:E6") or ranges; the result spans both.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int[] a = Area(Cell1);
            int[] b = CellRange.Given(Cell2) ? Area(Cell2) : a;
            return new CellRange(this, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]),
                Math.Max(a[2], b[2]), Math.Max(a[3], b[3]), CellRange.Kind.Cells);
        }

        static int[] Area(object cell)
        {
            var r = cell as CellRange;
            if (r != null) return new[] { r.Row, r.Column, r.LastRow, r.LastColumn };
            string[] ends = Convert.ToString(cell).Replace("$", "").ToUpperInvariant().Split(':');
            int[] p = ParseCell(ends[0]), q = ParseCell(ends[ends.Length - 1]);
            return new[] { p[0], p[1], q[0], q[1] };
        }

        static int[] ParseCell(string s)
        {
            int i = 0, col = 0;
            while (i < s.Length && char.IsLetter(s[i])) col = col * 26 + (s[i++] - 'A' + 1);
            int row;
            if (col == 0 || !int.TryParse(s.Substring(i), out row) || row < 1)
                throw new ArgumentException("Not a cell reference: " + s);
            return new[] { row, col };
        }

        internal static string ColumnName(int col)
        {
            string s = "";
            for (; col > 0; col = (col - 1) / 26) s = (char)('A' + (col - 1) % 26) + s;
            return s;
        }

        static long Key(int row, int col) { return (long)row * (MaxColumns + 1) + col; }

        /// <summary>What the cell holds: a value, formula text, or null when empty.</summary>
        public object GetCell(int row, int col)
        {
            object v;
            return cells.TryGetValue(Key(row, col), out v) ? v : null;
        }

        internal void SetCell(int row, int col, object value)
        {
            if (value == null) cells.Remove(Key(row, col));
            else cells[Key(row, col)] = value;
        }
    }
}
