using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>The visit form's wellness and measurement tabs, the measurement graph and the GAF links.</summary>
    public class WellnessTests
    {
        static T Get<T>(Form v, string name)
        {
            return Program.Get<T>(v, name);
        }

        static string[] Row(ListView lv, int i)
        {
            return lv.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>Selects the Wellness tab's node (Patient Education, Health Factors, Screening).</summary>
        static void Node(Form v, string text)
        {
            Get<TabControl>(v, "tcVisit").SelectedTab = Get<TabPage>(v, "tbpWellness");
            TreeView tree = Get<TreeView>(v, "tvwWellness");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == text);
        }

        /// <summary>Clicks a wellness toolbar button; its dialog first asks for the entry in the search titled search, then act fills it.</summary>
        static void Entry(Form v, string button, string search, string value, string title, Action<Form> act)
        {
            Modal.Answer(search, d =>
            {
                Modal.Answer(title, act);
                foreach (ListViewItem i in Modal.Find<ListView>(d, "lvwSearch").Items) i.Selected = i.SubItems[1].Text == value;
                VisitTests.Click(d, "cmdOK");
            });
            Get<ToolStripButton>(v, button).PerformClick();
        }

        static void Education(Form v, string button, string topic, string time)
        {
            Entry(v, button, "Education Topic", topic, "Patient Education", d =>
            {
                Modal.Find<ComboBox>(d, "cbEduLevelofUnderstanding").SelectedItem = "GOOD";
                Modal.Find<TextBox>(d, "txtEducationTime").Text = time;
                VisitTests.Click(d, "cmdEduOK");
            });
        }

        /// <summary>Measurement tab: Add, the type from its search, the value, OK.</summary>
        static void Measure(Form v, string type, string value)
        {
            Get<TabControl>(v, "tcVisit").SelectedTab = Get<TabPage>(v, "tbpMeasurements");
            VisitTests.Click(v, "cmdMeasAdd");
            VisitTests.Pick("Measurement Type", type);
            VisitTests.Click(v, "cmdMeasurementType");
            Modal.Find<TextBox>(v, "txtMeasruementValue").Text = value;
            VisitTests.Click(v, "cmdMsrOK");
        }

        [Fact]
        public void WellnessAndMeasurementsSavedWithTheVisitShowWhenItIsReopened()
        {
            frmMain f = Program.Start();
            string[][] lists = null;
            string[] history = null, view = null;
            VisitTests.InSelector(f, sel =>
            {
                VisitTests.AddVisit(sel, more: v =>
                {
                    Node(v, "Patient Education");
                    Education(v, "tsbWellnessAdd", "ANXIETY-COPING SKILLS", "15");
                    Node(v, "Health Factors");
                    Entry(v, "tsbWellnessAdd", "Health Factor", "CURRENT SMOKER", "Health Factors", d =>
                    {
                        Modal.Find<ComboBox>(d, "cbHFLevelSeverity").SelectedItem = "MODERATE";
                        VisitTests.Click(d, "cmdHFOK");
                    });
                    Node(v, "Screening");
                    Modal.Answer("Screening", d =>
                    {
                        Modal.Find<ComboBox>(d, "cbScreeningAlcohol").SelectedItem = "NEGATIVE";
                        Modal.Find<ComboBox>(d, "cbScreeningDepression").SelectedItem = "POSITIVE";
                        VisitTests.Click(d, "cmdScreeningOK");
                    });
                    Get<ToolStripButton>(v, "tsbWellnessEdit").PerformClick();
                    Measure(v, "PHQ9", "12");
                    Measure(v, "WT", "150");
                });
                Modal.Answer(VisitTests.VisitForm, v =>
                {
                    lists = new[] { "lvwEducationTopics", "lvwHealthFactors", "lvwScreening", "lvwMeasurementDataEntry" }.Select(n => Get<ListView>(v, n))
                        .SelectMany(lv => lv.Items.Cast<ListViewItem>().Select(i => Row(lv, i.Index))).ToArray();
                    Node(v, "Patient Education");
                    history = Row(Get<ListView>(v, "lvwWellnessHistorical"), 0);
                    Get<TabControl>(v, "tcVisit").SelectedTab = Get<TabPage>(v, "tbpMeasurements");
                    Get<DateTimePicker>(v, "dtpMeasStartDate").Value = DateTime.Today.AddYears(-1);
                    VisitTests.Click(v, "cmdDisplay");
                    view = Get<ListView>(v, "lvwMeasurementView").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + "=" + i.SubItems[3].Text).ToArray();
                    Modal.Answer("Sign?", "No");
                    VisitTests.Click(v, "cmdSave");
                });
                VisitTests.OnFirst(sel, "cmdEdit");
            });

            Assert.Equal(5, lists.Length);
            Assert.Equal(new[] { "501", "ANXIETY-COPING SKILLS", "15", "GOOD" }, lists[0].Take(4));
            Assert.Equal(new[] { "11", "PROVIDER,ONE" }, lists[0].Skip(10));
            Assert.Equal(new[] { "1", "CURRENT SMOKER", "MODERATE", "", "" }, lists[1]);
            Assert.Equal(new[] { "NEGATIVE", "", "11", "PROVIDER,ONE", "POSITIVE" }, lists[2].Skip(1).Take(5));
            Assert.Equal(new[] { "1", "12", "11", "PROVIDER,ONE", "PHQ9" }, lists[3].Skip(1).Where((s, i) => i != 1));
            Assert.Equal("150", lists[4][3]);
            Assert.Equal("ANXIETY-COPING SKILLS", history[2]);
            Assert.Equal(new[] { "PHQ9=12", "WT=150" }, view);
            DataRow visit = VisitTests.Visit("1");
            Assert.StartsWith("ANXIETY-COPING SKILLS~15~GOOD~", (string)visit["EducationTopics"]);
            Assert.Equal("NEGATIVE", visit["AlcoholScreening"]);
            Assert.Equal(2, ((string)visit["Measurements"]).Count(c => c == '*'));
            Assert.Null(VisitTests.Visit("2"));
            Program.Stop(f);
        }
    }
}
