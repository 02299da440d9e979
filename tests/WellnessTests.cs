/*
 * Drives the behavioral health visit form through its UI to test the Wellness tab (education,
 * health factors, screening), measurement entry, the measurement view and Excel graph, and the GAF
 * links. Each test starts the program, answers each modal dialog with a Modal.Answer or
 * VisitTests.Message handler registered before the click that opens it, then reads back list rows,
 * stored visit rows or the Excel sheet. The private helpers build on each other: Entry and
 * Education feed the wellness dialogs, Measure fills the measurement panel, and InNewVisit wraps
 * an unsaved visit.
 */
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
        /// <summary>
        /// Looks up a control on the form by its name through Program.Get.
        /// </summary>
        static T Get<T>(Form v, string name)
        {
            return Program.Get<T>(v, name);
        }

        /// <summary>
        /// Returns the texts of all subitems of row i, so column 0 is the item's own text.
        /// </summary>
        static string[] Row(ListView lv, int i)
        {
            return lv.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>Shows the tab page (its buttons click only when shown).</summary>
        static void Tab(Form v, string page)
        {
            Get<TabControl>(v, "tcVisit").SelectedTab = Get<TabPage>(v, page);
        }

        /// <summary>Selects the Wellness tab's node (Patient Education, Health Factors, Screening).</summary>
        static void Node(Form v, string text)
        {
            Tab(v, "tbpWellness");
            TreeView tree = Get<TreeView>(v, "tvwWellness");
            // Only children of the tree's first root node are searched, and First throws if no
            // child has that text.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == text);
        }

        /// <summary>Wellness Add: its dialog first asks for the entry in the search titled search, then act fills it.</summary>
        static void Entry(Form v, string search, string value, string title, Action<Form> act)
        {
            // Handlers go in before the Add click because each dialog is modal and blocks the
            // caller. The search dialog's handler first queues the title dialog's handler, then
            // selects every item whose second column equals value and deselects the rest, then
            // presses OK.
            Modal.Answer(search, d =>
            {
                Modal.Answer(title, act);
                foreach (ListViewItem i in Modal.Find<ListView>(d, "lvwSearch").Items) i.Selected = i.SubItems[1].Text == value;
                VisitTests.Click(d, "cmdOK");
            });
            Get<ToolStripButton>(v, "tsbWellnessAdd").PerformClick();
        }

        /// <summary>
        /// Adds one education topic with understanding level GOOD and the given time in minutes.
        /// </summary>
        static void Education(Form v, string topic, string time)
        {
            Entry(v, "Education Topic", topic, "Patient Education", d =>
            {
                Modal.Find<ComboBox>(d, "cbEduLevelofUnderstanding").SelectedItem = "GOOD";
                Modal.Find<TextBox>(d, "txtEducationTime").Text = time;
                VisitTests.Click(d, "cmdEduOK");
            });
        }

        /// <summary>Measurement tab: Add, the type from its search, the value, OK.</summary>
        static void Measure(Form v, string type, string value)
        {
            Tab(v, "tbpMeasurements");
            VisitTests.Click(v, "cmdMeasAdd");
            VisitTests.Pick("Measurement Type", type);
            VisitTests.Click(v, "cmdMeasurementType");
            // The value box sits on the visit form, not in a dialog, so it is found on v.
            Modal.Find<TextBox>(v, "txtMeasruementValue").Text = value;
            VisitTests.Click(v, "cmdMsrOK");
        }

        [Fact]
        public void WellnessAndMeasurementsSavedWithTheVisitShowWhenItIsReopened()
        {
            frmMain f = Program.Start();
            string[][] lists = null;
            string[] history = null, view = null;
            // AddVisit saves the first visit; the second handler then reopens it with the
            // selector's Edit button, so the lists read there come from storage.
            VisitTests.InSelector(f, sel =>
            {
                VisitTests.AddVisit(sel, more: v =>
                {
                    Node(v, "Patient Education");
                    Education(v, "ANXIETY-COPING SKILLS", "15");
                    Node(v, "Health Factors");
                    Entry(v, "Health Factor", "CURRENT SMOKER", "Health Factors", d =>
                    {
                        Modal.Find<ComboBox>(d, "cbHFLevelSeverity").SelectedItem = "MODERATE";
                        VisitTests.Click(d, "cmdHFOK");
                    });
                    Node(v, "Screening");
                    // The Screening dialog opens on the Edit button, not on selecting the node, so
                    // its handler is queued before that click.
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
                    // Rows of the four lists are flattened in this order: one education row, one
                    // health factor row, one screening row, then the two measurement rows, five in
                    // all.
                    lists = new[] { "lvwEducationTopics", "lvwHealthFactors", "lvwScreening", "lvwMeasurementDataEntry" }.Select(n => Get<ListView>(v, n))
                        .SelectMany(lv => lv.Items.Cast<ListViewItem>().Select(i => Row(lv, i.Index))).ToArray();
                    Node(v, "Patient Education");
                    history = Row(Get<ListView>(v, "lvwWellnessHistorical"), 0);
                    Tab(v, "tbpMeasurements");
                    // The start date is moved back a year so that the measurements of today's
                    // visit fall in the displayed range.
                    Get<DateTimePicker>(v, "dtpMeasStartDate").Value = DateTime.Today.AddYears(-1);
                    VisitTests.Click(v, "cmdDisplay");
                    view = Get<ListView>(v, "lvwMeasurementView").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + "=" + i.SubItems[3].Text).ToArray();
                    // Saving asks whether to sign; answering No saves without signing.
                    Modal.Answer("Sign?", "No");
                    VisitTests.Click(v, "cmdSave");
                });
                VisitTests.OnFirst(sel, "cmdEdit");
            });

            Assert.Equal(5, lists.Length);
            Assert.Equal(new[] { "501", "ANXIETY-COPING SKILLS", "15", "GOOD" }, lists[0].Take(4));
            // The education row has twelve columns; the last two are the provider's number and
            // name.
            Assert.Equal(new[] { "11", "PROVIDER,ONE" }, lists[0].Skip(10));
            Assert.Equal(new[] { "1", "CURRENT SMOKER", "MODERATE", "", "" }, lists[1]);
            Assert.Equal(new[] { "NEGATIVE", "", "11", "PROVIDER,ONE", "POSITIVE" }, lists[2].Skip(1).Take(5));
            // After Skip(1), the filter drops the element at index 1 of what is left. So the row's
            // columns 1, 3, 4, 5 and 6 are compared, and the value sits at column 3, as in the
            // next check of the WT row.
            Assert.Equal(new[] { "1", "12", "11", "PROVIDER,ONE", "PHQ9" }, lists[3].Skip(1).Where((s, i) => i != 1));
            Assert.Equal("150", lists[4][3]);
            Assert.Equal("ANXIETY-COPING SKILLS", history[2]);
            Assert.Equal(new[] { "PHQ9=12", "WT=150" }, view);
            DataRow visit = VisitTests.Visit("1");
            Assert.StartsWith("ANXIETY-COPING SKILLS~15~GOOD~", (string)visit["EducationTopics"]);
            Assert.Equal("NEGATIVE", visit["AlcoholScreening"]);
            // Each stored measurement ends in '*', so two measurements give two stars.
            Assert.Equal(2, ((string)visit["Measurements"]).Count(c => c == '*'));
            // Saving the reopened visit updated visit 1 instead of adding a second one.
            Assert.Null(VisitTests.Visit("2"));
            Program.Stop(f);
        }

        /// <summary>Opens a new visit of SMITH,ALICE, runs act on it and closes it unsaved.</summary>
        static void InNewVisit(frmMain f, Action<Form> act)
        {
            // Queues the visit form's handler, then opens an empty visit with the selector's Add
            // button.
            VisitTests.InSelector(f, sel =>
            {
                Modal.Answer(VisitTests.VisitForm, v =>
                {
                    act(v);
                    // Closing an unsaved visit asks to continue; Yes closes it without saving.
                    Modal.Answer("Continue?", "Yes");
                    VisitTests.Click(v, "cmdClose");
                });
                VisitTests.Click(sel, "cmdAdd");
            });
        }

        static string Day(int days)
        {
            // Formats the date as MM/dd/yyyy, the form the graph sheet's date cells are compared
            // against.
            return DateTime.Today.AddDays(days).ToString("MM/dd/yyyy");
        }

        [Fact]
        public void GraphOfOneTypeHoldsItsValuesInDateOrder()
        {
            frmMain f = Program.Start();
            VisitTests.InSelector(f, sel =>
            {
                VisitTests.AddVisit(sel, more: v =>
                {
                    // The visit 10 days back is entered before the one 20 days back, so any date
                    // order in the graph comes from sorting, not from entry order.
                    Get<DateTimePicker>(v, "dtpEncDt").Value = DateTime.Today.AddDays(-10);
                    Measure(v, "PHQ9", "14");
                    Measure(v, "WT", "150");
                });
                VisitTests.AddVisit(sel, more: v =>
                {
                    Get<DateTimePicker>(v, "dtpEncDt").Value = DateTime.Today.AddDays(-20);
                    Measure(v, "PHQ9", "9");
                    Measure(v, "WT", "151.5");
                });
            });
            // Each call opens a new visit, picks the type in the dialog the Graph button raises,
            // and returns the first sheet of the Excel instance started last.
            Func<string, Excel.Worksheet> graph = type =>
            {
                InNewVisit(f, v =>
                {
                    Tab(v, "tbpMeasurements");
                    Get<DateTimePicker>(v, "dtpMeasStartDate").Value = DateTime.Today.AddDays(-30);
                    Modal.Answer("Select Measurement Type", d =>
                    {
                        Modal.Find<ComboBox>(d, "cbMeasurementType").SelectedItem = type;
                        VisitTests.Click(d, "cmdOK");
                    });
                    VisitTests.Click(v, "cmdGraph");
                });
                return (Excel.Worksheet)Excel.Application.LastStarted.Workbooks[1].Worksheets[1];
            };

            var sheet = graph("PHQ9");
            // For i from 1 to 7, (i + 1) / 2 gives the row and 2 - i % 2 the column, so cells are
            // read as (1,1), (1,2), (2,1), (2,2), (3,1), (3,2), (4,1). The header comes first,
            // then the -20 day value 9, then the -10 day value 14. The null in (4,1) shows no
            // third row.
            Assert.Equal(new object[] { "Date", "Value", Day(-20), 9.0, Day(-10), 14.0, null }, Enumerable.Range(1, 7).Select(i => sheet.GetCell((i + 1) / 2, 2 - i % 2)));
            Assert.StartsWith("PHQ9 - SMITH,ALICE", sheet.Shapes.Item("Chart 1").Chart.ChartTitle.Text);
            // A decimal value is charted as a number, beside a whole one.
            sheet = graph("WT");
            Assert.Equal(new object[] { 151.5, 150.0 }, new[] { sheet.GetCell(2, 2), sheet.GetCell(3, 2) });
            Program.Stop(f);
        }

        /// <summary>The page is run with the shell as a browser would open it: each stand-in page notes its path.</summary>
        [Fact]
        public void TheGafLinksOpenTheirPagesFromTheInstallFolder()
        {
            string[] pages = { "Global Assessment of Functioning 20090318.htm", "GAF Scales.htm" };
            // A fresh folder named with a GUID keeps runs apart.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gaf" + Guid.NewGuid().ToString("N"))).FullName;
            string opened = Path.Combine(dir, "opened.txt");
            foreach (string page in pages)
            {
                // Each page is written as an executable shell script that appends its own path
                // ($0) to opened.txt, which records what the shell ran.
                File.WriteAllText(Path.Combine(dir, page), "#!/bin/sh\necho \"$0\" >> \"" + opened + "\"\n");
                Process.Start("chmod", "+x \"" + Path.Combine(dir, page) + "\"").WaitForExit();
            }
            string install = clsSystemVariables.sInstallDirectory;
            // The install folder is pointed at the scripts' folder while the program runs, then
            // restored afterwards.
            clsSystemVariables.sInstallDirectory = dir;
            frmMain f = Program.Start();
            InNewVisit(f, v =>
            {
                foreach (LinkLabel l in new[] { Get<LinkLabel>(v, "lblAxisV"), Get<LinkLabel>(v, "llblGAFScaleType") })
                {
                    // OnLinkClicked is protected, so it is called by reflection. It raises the
                    // LinkClicked event with the control's first link as a user's click would.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
                }
            });
            clsSystemVariables.sInstallDirectory = install;
            // The scripts run as separate processes, so this polls up to 50 times at 100 ms, five
            // seconds in all, until both lines are there.
            for (int i = 0; i < 50 && !(File.Exists(opened) && File.ReadAllLines(opened).Length == 2); i++) Thread.Sleep(100);
            string[] paths = File.ReadAllLines(opened);
            // The folder is deleted before the asserts run.
            Directory.Delete(dir, true);

            // Both lists are sorted because the two processes may append in either order.
            Assert.Equal(pages.Select(p => Path.Combine(dir, p)).OrderBy(p => p), paths.OrderBy(p => p));
            // The real pages must also be present in the test's base directory.
            Assert.All(pages, p => Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p))));
            Program.Stop(f);
        }

        [Fact]
        public void AValueTheTypeRefusesIsClearedAndNotAdded()
        {
            frmMain f = Program.Start();
            string warning = null, required = null;
            int rows = -1;
            InNewVisit(f, v =>
            {
                Tab(v, "tbpMeasurements");
                VisitTests.Click(v, "cmdMeasAdd");
                VisitTests.Pick("Measurement Type", "PHQ9");
                VisitTests.Click(v, "cmdMeasurementType");
                TextBox value = Modal.Find<TextBox>(v, "txtMeasruementValue");
                // The box gets focus first so that moving focus away later runs its validation.
                value.Focus();
                // 30 is above the PHQ9 range of 0 to 27.
                value.Text = "30";
                // Both message handlers are queued before focus moves, since the warning shows
                // during validation and the Required message during the OK click.
                VisitTests.Message("Warning", m => warning = m);
                VisitTests.Message("Required", m => required = m);
                // Leaving the box validates it, as a click on OK does before the click.
                Modal.Find<Button>(v, "cmdMsrOK").Focus();
                VisitTests.Click(v, "cmdMsrOK");
                // No row was added, because the refused value was cleared and OK then reported the
                // empty value.
                rows = Get<ListView>(v, "lvwMeasurementDataEntry").Items.Count;
            });

            Assert.Contains("PHQ9 is Invalid", warning);
            Assert.Contains("The value must be a number from 0 to 27.", warning);
            Assert.Equal("You have not entered a Value", required);
            Assert.Equal(0, rows);
            Program.Stop(f);
        }

        [Fact]
        public void EditReplacesTheRowAndDeleteRemovesIt()
        {
            frmMain f = Program.Start();
            VisitTests.InSelector(f, sel => VisitTests.AddVisit(sel, more: v =>
            {
                // Measure selects the Measurements tab by itself, so no Tab call is needed before
                // it.
                Measure(v, "PHQ9", "12");
                Get<ListView>(v, "lvwMeasurementDataEntry").Items[0].Selected = true;
                VisitTests.Click(v, "cmdMeasEdit");
                Modal.Find<TextBox>(v, "txtMeasruementValue").Text = "7";
                // OK after Edit replaces the selected row, so the stored string holds only the
                // value 7.
                VisitTests.Click(v, "cmdMsrOK");
                Node(v, "Patient Education");
                Education(v, "ANXIETY-COPING SKILLS", "15");
                Education(v, "DEPRESSION-MEDICATIONS", "20");
                ListView topics = Get<ListView>(v, "lvwEducationTopics");
                topics.Items[0].Selected = true;
                // The Patient Education dialog's handler is queued before the Wellness Edit click
                // that opens it for the first topic.
                Modal.Answer("Patient Education", d =>
                {
                    Modal.Find<TextBox>(d, "txtEducationTime").Text = "30";
                    VisitTests.Click(d, "cmdEduOK");
                });
                Get<ToolStripButton>(v, "tsbWellnessEdit").PerformClick();
                topics.Items[1].Selected = true;
                // Delete asks for confirmation; Yes removes the selected second topic.
                Modal.Answer("Are You Sure", "Yes");
                Get<ToolStripButton>(v, "tsbWellnessDelete").PerformClick();
            }));

            DataRow visit = VisitTests.Visit("1");
            // A single measurement is stored as type~visit date~value~provider, ending in '*'.
            Assert.Equal("1~" + visit["Date"] + "~7~11*", visit["Measurements"]);
            // Only the first topic is left, and its time is now 30.
            Assert.Equal("ANXIETY-COPING SKILLS~30~GOOD~~~~~I~~11*", visit["EducationTopics"]);
            Program.Stop(f);
        }
    }
}
