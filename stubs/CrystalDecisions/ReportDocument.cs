// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report keeps
// the DataSet given to each of its tables; the viewer shows that data as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public ReportDocument()
        {
            Database = new Database(this);
            PrintOptions = new PrintOptions();
        }

        public Database Database { get; private set; }
        public PrintOptions PrintOptions { get; private set; }

        /// <summary>Raised by Refresh and SetDataSource; a viewer showing the report re-renders.</summary>
        internal event EventHandler Changed;

        public virtual void Refresh() { OnChanged(); }

        internal void OnChanged()
        {
            var handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    public class ReportClass : ReportDocument { }

    public class Database
    {
        internal Database(ReportDocument report) { Tables = new Tables(report); }
        public Tables Tables { get; private set; }
    }

    public class Tables : IEnumerable
    {
        readonly ReportDocument report;
        readonly List<Table> list = new List<Table>();

        internal Tables(ReportDocument report) { this.report = report; }

        /// <summary>The table of this name; created on first use.</summary>
        public Table this[string name]
        {
            get
            {
                foreach (Table t in list)
                    if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
                var table = new Table(report, name);
                list.Add(table);
                return table;
            }
        }

        public int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Table
    {
        readonly ReportDocument report;

        internal Table(ReportDocument report, string name) { this.report = report; Name = name; }

        public string Name { get; private set; }

        /// <summary>The DataSet given to SetDataSource; the rows shown are those of its table of this table's name.</summary>
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
            report.OnChanged();
        }
    }

    public class PrintOptions
    {
        public PageMargins PageMargins { get; private set; }
        public void ApplyPageMargins(PageMargins margins) { PageMargins = margins; }
    }
}
