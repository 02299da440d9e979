// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms): shows the rows
// of the report's tables as text lines in a read-only text box.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Unlike the real viewer, which lays out pages from the report's design, this stub only lists
    /// each table's data as text. The display flags below are only stored; the real viewer uses
    /// them to show or hide its toolbar buttons, group tree and page background edge.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        readonly PageView pageView = new PageView();
        object reportSource;

        public CrystalReportViewer()
        {
            pageView.Dock = DockStyle.Fill;
            Controls.Add(pageView);
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowRefreshButton { get; set; }

        /// <summary>The report shown; setting it (even to the same report) re-renders.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                var old = reportSource as ReportDocument;
                if (old != null) old.Changed -= ReportChanged;
                reportSource = value;
                var report = value as ReportDocument;
                if (report != null) report.Changed += ReportChanged;
                Render();
            }
        }

        /// <summary>The text the viewer shows.</summary>
        public string ReportText { get; private set; }

        void ReportChanged(object sender, EventArgs e) { Render(); }

        /// <summary>
        /// Each table is written as its column names (only when it has more than one column), then
        /// one line per row, with cells joined by two spaces and tables run together with no
        /// separator.
        /// </summary>
        void Render()
        {
            var lines = new List<string>();
            var report = reportSource as ReportDocument;
            if (report != null)
                foreach (Table table in report.Database.Tables)
                {
                    DataTable dt = table.DataSource == null ? null : table.DataSource.Tables[table.Name];
                    if (dt == null) continue;
                    if (dt.Columns.Count > 1)
                    {
                        var names = new List<string>();
                        foreach (DataColumn c in dt.Columns) names.Add(c.ColumnName);
                        lines.Add(string.Join("  ", names));
                    }
                    foreach (DataRow r in dt.Rows)
                    {
                        var cells = new List<string>();
                        foreach (object o in r.ItemArray) cells.Add(Convert.ToString(o));
                        lines.Add(string.Join("  ", cells));
                    }
                }
            ReportText = string.Join("\r\n", lines);
            pageView.TextBox.Text = ReportText;
        }
    }

    /// <summary>The viewer's page: a tab control (Controls[0]) whose one tab holds the report text.
    /// The program collapses that tab strip, so the first child must be the TabControl.</summary>
    public class PageView : Control
    {
        internal readonly TextBox TextBox = new TextBox();

        public PageView()
        {
            TextBox.Multiline = true;
            TextBox.ReadOnly = true;
            TextBox.WordWrap = false;
            TextBox.ScrollBars = ScrollBars.Both;
            TextBox.BackColor = SystemColors.Window;
            TextBox.Font = new Font(FontFamily.GenericMonospace, 9f);
            TextBox.Dock = DockStyle.Fill;
            var page = new TabPage("Main Report");
            page.Controls.Add(TextBox);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(page);
            Controls.Add(tabs);
        }
    }
}
