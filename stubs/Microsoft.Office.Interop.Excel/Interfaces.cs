// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): the interfaces and
// enums the program's graph export (ClsGraph.cs) names, shaped like the interop.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        object ActiveSheet { get; }
        Sheets Charts { get; }
        Sheets Worksheets { get; }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        object Parent { get; }
        Range Cells { get; }
        Range Rows { get; }
        Range Columns { get; }
        Shapes Shapes { get; }
        Range get_Range(object Cell1, object Cell2);
    }

    /// <summary>
    /// Declares only a small part of the interop's Range members; the indexer and get_Item follow
    /// the interop's shape.
    /// </summary>
    public interface Range
    {
        /// <summary>Get: the cell (or row, or column) at this position as a Range. Set: its value.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]   // as in the interop: get_Item is a separate method
        object this[object RowIndex, object ColumnIndex] { get; set; }
        object get_Item(object RowIndex, object ColumnIndex);
        Range get_Resize(object RowSize, object ColumnSize);
        Range EntireColumn { get; }
        object Value2 { get; set; }
        object Formula { get; set; }
        object NumberFormat { get; set; }
        object VerticalAlignment { get; set; }
        object Orientation { get; set; }
        object WrapText { get; set; }
        Font Font { get; }
        Interior Interior { get; }
        Borders Borders { get; }
        object Top { get; }
        object Left { get; }
        int Row { get; }
        int Column { get; }
        object AutoFit();
    }

    public interface _Chart
    {
        XlChartType ChartType { get; set; }
        bool HasLegend { get; set; }
        bool HasTitle { get; set; }
        XlRowCol PlotBy { get; set; }
        ChartTitle ChartTitle { get; }
        void SetSourceData(Range Source, object PlotBy);
        void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels,
            object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle);
        object SeriesCollection(object Index);
        Chart Location(XlChartLocation Where, object Name);
    }

    public interface Series
    {
        string Name { get; set; }
        object XValues { get; set; }
        object Values { get; set; }
    }

    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlThick = 4, xlMedium = -4138 }

    public enum XlBordersIndex
    {
        xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9,
        xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12
    }

    public enum XlChartLocation { xlLocationAsNewSheet = 1, xlLocationAsObject = 2, xlLocationAutomatic = 3 }

    /// <summary>
    /// Holds only six of the interop's chart types, with the same numeric values; the interop
    /// defines many more.
    /// </summary>
    public enum XlChartType { xl3DColumn = -4100, xlLine = 4, xlPie = 5, xlColumnClustered = 51, xlBarClustered = 57, xlLineMarkers = 65 }

    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDouble = -4119, xlLineStyleNone = -4142 }

    public enum XlRowCol { xlRows = 1, xlColumns = 2 }

    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }
}
