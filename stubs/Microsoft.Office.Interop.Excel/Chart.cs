// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): charts keep their type,
// source range, title and series; Location moves a chart onto a worksheet as shape "Chart n".
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Chart : _Chart
    {
        readonly Workbook workbook;
        readonly List<ChartSeries> series = new List<ChartSeries>();
        XlRowCol plotBy = XlRowCol.xlColumns;

        internal Chart(Workbook workbook)
        {
            this.workbook = workbook;
            ChartType = XlChartType.xlColumnClustered;
            ChartTitle = new ChartTitle();
        }

        public XlChartType ChartType { get; set; }
        public bool HasLegend { get; set; }
        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get; private set; }

        /// <summary>The range given to SetSourceData or ChartWizard.</summary>
        public Range SourceData { get; private set; }

        /// <summary>The worksheet the chart was moved onto by Location, else null.</summary>
        public Worksheet Worksheet { get; private set; }

        /// <summary>Series follow the source: one per column (xlColumns) or per row (xlRows).</summary>
        public XlRowCol PlotBy
        {
            get { return plotBy; }
            set { if (value != plotBy) { plotBy = value; MakeSeries(); } }
        }

        public void SetSourceData(Range Source, object PlotBy)
        {
            SourceData = Source;
            plotBy = PlotBy is XlRowCol ? (XlRowCol)PlotBy : DefaultPlotBy();
            MakeSeries();
        }

        public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels,
            object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle)
        {
            // Format, CategoryLabels, SeriesLabels, CategoryTitle, ValueTitle and ExtraTitle are
            // ignored in this stub. Excel uses them for the chart format, for the label rows or
            // columns and for the axis titles. Here the series are always named Series1, Series2
            // and so on, and the labels count as data.
            if (Source is Range) SourceData = (Range)Source;
            if (Gallery is XlChartType) ChartType = (XlChartType)Gallery;
            if (HasLegend is bool) this.HasLegend = (bool)HasLegend;
            if (CellRange.Given(Title)) { HasTitle = true; ChartTitle.Text = Convert.ToString(Title); }
            plotBy = PlotBy is XlRowCol ? (XlRowCol)PlotBy : DefaultPlotBy();
            MakeSeries();
        }

        XlRowCol DefaultPlotBy()
        {
            var r = SourceData as CellRange;
            return r != null && r.LastColumn - r.Column > r.LastRow - r.Row ? XlRowCol.xlRows : XlRowCol.xlColumns;
        }

        void MakeSeries()
        {
            series.Clear();
            var r = SourceData as CellRange;
            if (r == null) return;
            int n = plotBy == XlRowCol.xlColumns ? r.LastColumn - r.Column + 1 : r.LastRow - r.Row + 1;
            for (int i = 0; i < n; i++)
                series.Add(new ChartSeries
                {
                    Name = "Series" + (i + 1),
                    Values = plotBy == XlRowCol.xlColumns
                        ? new CellRange(r.Worksheet, r.Row, r.Column + i, r.LastRow, r.Column + i, CellRange.Kind.Cells)
                        : new CellRange(r.Worksheet, r.Row + i, r.Column, r.Row + i, r.LastColumn, CellRange.Kind.Cells)
                });
        }

        /// <summary>1-based number, or a series name.</summary>
        public object SeriesCollection(object Index)
        {
            // A name that no series has gives null in this stub; Excel raises an error instead.
            if (Index is string) return series.Find(s => s.Name == (string)Index);
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > series.Count) throw new ArgumentOutOfRangeException("Index", "The chart has " + series.Count + " series.");
            return series[i - 1];
        }

        public int SeriesCount { get { return series.Count; } }

        /// <summary>xlLocationAsObject: moves the chart from the chart sheets onto the named worksheet.</summary>
        public Chart Location(XlChartLocation Where, object Name)
        {
            // Any other location leaves the chart where it is in this stub, whereas Excel moves it
            // onto a new chart sheet for xlLocationAsNewSheet.
            if (Where == XlChartLocation.xlLocationAsObject)
            {
                var sheet = (Worksheet)workbook.Worksheets[Convert.ToString(Name)];
                workbook.Charts.List.Remove(this);
                sheet.Shapes.Add(this);
                Worksheet = sheet;
                workbook.ActiveSheet = sheet;
            }
            return this;
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartSeries : Series
    {
        public string Name { get; set; }
        public object XValues { get; set; }
        public object Values { get; set; }
    }

    public class Shapes
    {
        readonly List<Shape> list = new List<Shape>();

        internal void Add(Chart chart)
        {
            list.Add(new Shape { Name = "Chart " + (list.Count + 1), Chart = chart });
        }

        public int Count { get { return list.Count; } }

        /// <summary>By name ("Chart 1") or 1-based number.</summary>
        public Shape Item(object Index)
        {
            if (!(Index is string)) return list[Convert.ToInt32(Index) - 1];
            Shape shape = list.Find(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
            if (shape == null) throw new ArgumentException("No shape named " + Index);
            return shape;
        }
    }

    public class Shape
    {
        public string Name { get; internal set; }
        public float Top { get; set; }
        public float Left { get; set; }
        public Chart Chart { get; internal set; }
    }
}
