// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): a rectangular block of
// cells of one worksheet, with the cell formats (number format, font, fill, borders) kept per range.
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class CellRange : Range
    {
        internal enum Kind { Cells, Rows, Columns }

        /// <summary>One format setting applied to an area; the latest one covering a cell wins.</summary>
        internal class Format
        {
            public int Row1, Col1, Row2, Col2;
            public string Name;
            public object Value;
        }

        readonly Kind kind;

        internal CellRange(Worksheet sheet, int row1, int col1, int row2, int col2, Kind kind)
        {
            Worksheet = sheet;
            Row = row1; Column = col1; LastRow = row2; LastColumn = col2;
            this.kind = kind;
        }

        public Worksheet Worksheet { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public int LastRow { get; private set; }
        public int LastColumn { get; private set; }
        int Height { get { return LastRow - Row + 1; } }
        int Width { get { return LastColumn - Column + 1; } }

        /// <summary>Absolute A1 address, e.g. "$B$1:$C$6".</summary>
        public string Address
        {
            get
            {
                string first = "$" + Worksheet.ColumnName(Column) + "$" + Row;
                return Height == 1 && Width == 1 ? first : first + ":$" + Worksheet.ColumnName(LastColumn) + "$" + LastRow;
            }
        }

        internal static bool Given(object o) { return o != null && !(o is Missing); }

        [System.Runtime.CompilerServices.IndexerName("_Default")]   // as in the interop: get_Item is a separate method
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return get_Item(RowIndex, ColumnIndex); }
            set { ((Range)get_Item(RowIndex, ColumnIndex)).Value2 = value; }
        }

        /// <summary>On Rows or Columns: that row or column. Otherwise the cell at (row, column) from the
        /// top left, both 1-based; with no column the n-th cell counting along rows.</summary>
        public object get_Item(object RowIndex, object ColumnIndex)
        {
            int n = Convert.ToInt32(RowIndex);
            if (kind == Kind.Rows) return new CellRange(Worksheet, Row + n - 1, Column, Row + n - 1, LastColumn, Kind.Cells);
            if (kind == Kind.Columns) return new CellRange(Worksheet, Row, Column + n - 1, LastRow, Column + n - 1, Kind.Cells);
            int r, c;
            if (Given(ColumnIndex)) { r = Row + n - 1; c = Column + Convert.ToInt32(ColumnIndex) - 1; }
            else { r = Row + (n - 1) / Width; c = Column + (n - 1) % Width; }
            return new CellRange(Worksheet, r, c, r, c, Kind.Cells);
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            int rows = Given(RowSize) ? Convert.ToInt32(RowSize) : Height;
            int cols = Given(ColumnSize) ? Convert.ToInt32(ColumnSize) : Width;
            return new CellRange(Worksheet, Row, Column, Row + rows - 1, Column + cols - 1, Kind.Cells);
        }

        public Range EntireColumn { get { return new CellRange(Worksheet, 1, Column, Worksheet.MaxRows, LastColumn, Kind.Cells); } }

        /// <summary>Get: the top-left cell's content, or a 1-based object[,] for several cells.
        /// Set: a 2-D array fills the range cell for cell (as far as both reach), a 1-D array fills
        /// the first row, anything else goes into every cell.</summary>
        public object Value2
        {
            get { return Read(false); }
            set
            {
                var array = value as Array;
                if (array != null && array.Rank == 2)
                {
                    int rows = Math.Min(Height, array.GetLength(0)), cols = Math.Min(Width, array.GetLength(1));
                    for (int i = 0; i < rows; i++)
                        for (int j = 0; j < cols; j++)
                            Worksheet.SetCell(Row + i, Column + j, array.GetValue(array.GetLowerBound(0) + i, array.GetLowerBound(1) + j));
                }
                else if (array != null && array.Rank == 1)
                {
                    for (int j = 0; j < Math.Min(Width, array.Length); j++)
                        Worksheet.SetCell(Row, Column + j, array.GetValue(array.GetLowerBound(0) + j));
                }
                else
                    for (int i = 0; i < Height; i++)
                        for (int j = 0; j < Width; j++)
                            Worksheet.SetCell(Row + i, Column + j, value);
            }
        }

        /// <summary>Get: as Value2 but as text ("" for empty cells). Set: a formula ("=...") goes into
        /// every cell with its relative references moved by the cell's offset from the top left.</summary>
        public object Formula
        {
            get { return Read(true); }
            set
            {
                string f = Convert.ToString(value);
                for (int i = 0; i < Height; i++)
                    for (int j = 0; j < Width; j++)
                        Worksheet.SetCell(Row + i, Column + j, f.StartsWith("=") ? Shift(f, i, j) : (object)value);
            }
        }

        object Read(bool asText)
        {
            if (Height == 1 && Width == 1) return Cell(Row, Column, asText);
            var result = Array.CreateInstance(typeof(object), new[] { Height, Width }, new[] { 1, 1 });
            for (int i = 0; i < Height; i++)
                for (int j = 0; j < Width; j++)
                    result.SetValue(Cell(Row + i, Column + j, asText), i + 1, j + 1);
            return result;
        }

        object Cell(int r, int c, bool asText)
        {
            object v = Worksheet.GetCell(r, c);
            return asText ? Convert.ToString(v) : v;
        }

        static readonly Regex Reference = new Regex(@"(?<![A-Za-z0-9_$.])(\$?)([A-Z]{1,3})(\$?)([0-9]+)(?![A-Za-z0-9_(])");

        static string Shift(string formula, int rows, int cols)
        {
            if (rows == 0 && cols == 0) return formula;
            string[] parts = formula.Split('"');
            for (int k = 0; k < parts.Length; k += 2)   // even parts are outside string literals
                parts[k] = Reference.Replace(parts[k], m =>
                {
                    int col = 0;
                    foreach (char ch in m.Groups[2].Value) col = col * 26 + (ch - 'A' + 1);
                    int row = int.Parse(m.Groups[4].Value);
                    if (m.Groups[1].Value == "") col += cols;
                    if (m.Groups[3].Value == "") row += rows;
                    return m.Groups[1].Value + Worksheet.ColumnName(col) + m.Groups[3].Value + row;
                });
            return string.Join("\"", parts);
        }

        internal object GetFormat(string name, object otherwise)
        {
            for (int i = Worksheet.Formats.Count - 1; i >= 0; i--)
            {
                Format f = Worksheet.Formats[i];
                if (f.Name == name && f.Row1 <= Row && Row <= f.Row2 && f.Col1 <= Column && Column <= f.Col2) return f.Value;
            }
            return otherwise;
        }

        internal void SetFormat(string name, object value)
        {
            Worksheet.Formats.Add(new Format { Row1 = Row, Col1 = Column, Row2 = LastRow, Col2 = LastColumn, Name = name, Value = value });
        }

        public object NumberFormat { get { return GetFormat("NumberFormat", "General"); } set { SetFormat("NumberFormat", value); } }
        public object VerticalAlignment { get { return GetFormat("VerticalAlignment", XlVAlign.xlVAlignBottom); } set { SetFormat("VerticalAlignment", value); } }
        public object Orientation { get { return GetFormat("Orientation", 0); } set { SetFormat("Orientation", value); } }
        public object WrapText { get { return GetFormat("WrapText", false); } set { SetFormat("WrapText", value); } }
        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Borders Borders { get { return new Borders(this); } }

        /// <summary>Position in points: rows 15 points high, columns 48 points wide.</summary>
        public object Top { get { return (Row - 1) * 15.0; } }
        public object Left { get { return (Column - 1) * 48.0; } }

        /// <summary>Column widths are not kept; nothing to fit.</summary>
        public object AutoFit() { return true; }
    }

    public class Font
    {
        readonly CellRange range;
        internal Font(CellRange range) { this.range = range; }
        public object Bold { get { return range.GetFormat("Font.Bold", false); } set { range.SetFormat("Font.Bold", value); } }
    }

    public class Interior
    {
        readonly CellRange range;
        internal Interior(CellRange range) { this.range = range; }
        /// <summary>-4142 (xlColorIndexNone) until set.</summary>
        public object ColorIndex { get { return range.GetFormat("Interior.ColorIndex", -4142); } set { range.SetFormat("Interior.ColorIndex", value); } }
    }

    public class Borders
    {
        readonly CellRange range;
        internal Borders(CellRange range) { this.range = range; }

        public Border this[XlBordersIndex Index] { get { return new Border(range, Index); } }

        /// <summary>Set: the weight of the four edges. Get: that of the top edge.</summary>
        public object Weight
        {
            get { return this[XlBordersIndex.xlEdgeTop].Weight; }
            set
            {
                foreach (XlBordersIndex edge in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight })
                    this[edge].Weight = value;
            }
        }
    }

    public class Border
    {
        readonly CellRange range;
        readonly string key;
        internal Border(CellRange range, XlBordersIndex index) { this.range = range; key = "Border." + index + "."; }
        public object LineStyle { get { return range.GetFormat(key + "LineStyle", XlLineStyle.xlLineStyleNone); } set { range.SetFormat(key + "LineStyle", value); } }
        public object Weight { get { return range.GetFormat(key + "Weight", XlBorderWeight.xlThin); } set { range.SetFormat(key + "Weight", value); } }
    }
}
