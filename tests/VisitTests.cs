using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>Visit Encounters > One Patient and All Patients: the record selector and the visit form.</summary>
    public class VisitTests
    {
        const string VisitForm = "Visit Data Entry - Regular";

        /// <summary>
        /// Signs in through the login dialog as StartTests does (Program.Start presets the framework,
        /// so frmMain's Load skips the login, finds no success and closes).
        /// </summary>
        static frmMain Start(string access = "BHONE1", string verify = "BHVERIFY1!")
        {
            RpmsServer.Reset();
            clsSystemVariables.Framework = null;
            clsSystemVariables.bTimeOutShutdown = false;
            Modal.Answer("RPMS Behavioral Health System Login", d =>
            {
                Modal.Find<TextBox>(d, "txtAccessCode").Text = access;
                Modal.Find<TextBox>(d, "txtVerifyCode").Text = verify;
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            frmMain f = new frmMain();
            f.Show();
            return f;
        }

        /// <summary>Selects the tree node with that tag, as a click does.</summary>
        static void Open(frmMain f, string tag)
        {
            TreeView tree = Program.Get<TreeView>(f, "tvwMain");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == tag);
        }

        static void SelectPatient(string name)
        {
            Modal.Answer("Select Patient", d =>
            {
                Modal.Find<TextBox>(d, "txtPat").Text = name;
                Modal.Find<Button>(d, "cmdDisplay").PerformClick();
            });
        }

        /// <summary>Answers the search dialog titled title with the rows whose first value is given.</summary>
        static void Pick(string title, params string[] values)
        {
            Modal.Answer(title, d =>
            {
                foreach (ListViewItem i in Modal.Find<ListView>(d, "lvwSearch").Items) i.Selected = values.Contains(i.SubItems[1].Text);
                if (Modal.Find<Button>(d, "cmdAdd").Visible) Modal.Find<Button>(d, "cmdAdd").PerformClick();
                Modal.Find<Button>(d, "cmdOK").PerformClick();
            });
        }

        static void Click(Form form, string button)
        {
            Modal.Find<Button>(form, button).PerformClick();
        }

        static DataRow Visit(string ien)
        {
            return RpmsServer.Instance.Data.Tables["Visit"].Select().FirstOrDefault(r => (string)r["BMXIEN"] == ien);
        }

        /// <summary>Program (bringing the site's location, clinic, contact and community), two POVs, an activity with its time and a CPT.</summary>
        static void FillVisit(Form v)
        {
            Modal.Find<ComboBox>(v, "cbProgram").SelectedItem = "MENTAL HEALTH";
            Pick("POV", "F32.9", "F41.1");
            Click(v, "dsm5add");
            Modal.Find<TabControl>(v, "tcVisit").SelectedIndex = 2;
            Pick("Activity", "11");
            Click(v, "cmdActivity");
            Modal.Find<TextBox>(v, "txtActivityTime").Text = "45";
            Pick("CPT Code", "90834");
            Click(v, "cmdAddCPT");
        }

        [Fact]
        public void AddVisitForOnePatientShowsItInTheList()
        {
            frmMain f = Start();
            SelectPatient("DOE,JANE");
            string[] row = null;
            Modal.Answer("Visit - DOE,JANE", sel =>
            {
                Modal.Answer(VisitForm, v =>
                {
                    FillVisit(v);
                    Modal.Answer("Sign?", "No");
                    Click(v, "cmdSave");
                });
                Click(sel, "cmdAdd");
                ListViewItem item = Modal.Find<ListView>(sel, "lvwRecords").Items[0];
                row = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                sel.Close();
            });
            Open(f, "Visits One Patient");

            DataRow v1 = Visit(row[0]);
            Assert.Equal("1001", v1["Patient"]);
            Assert.Equal("1~F32.9~MAJOR DEPRESSIVE DISORDER, SINGLE EPISODE*2~F41.1~GENERALIZED ANXIETY DISORDER*", v1["POVs"]);
            Assert.StartsWith("1~1~90834 PSYTX W PT 45 MINUTES~", (string)v1["CPT"]);
            Assert.Equal(new[] { "DOE,JANE", "MENTAL HEALTH", "PROVIDER,ONE", "MENTAL HEALTH", "F32.9, F41.1", "N" }, row.Skip(2).Take(6));
            Program.Stop(f);
        }
    }
}
