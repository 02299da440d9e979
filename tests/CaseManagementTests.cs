/*
 * Drives the Case Management screens through their controls, as a user would, and checks both the
 * record selector's list and the rows stored in the server's CaseManagement table. Each test
 * starts the program, selects the patient found by "DOE" and queues answers for the modal forms it
 * expects before clicking the button that opens them. The queued callbacks run while their form is
 * shown, so steps and captures inside them finish before the opening call returns. Captured values
 * are then compared with the stored rows filtered to patient 1001, and every test stops the
 * program at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    public class CaseManagementTests
    {
        /// <summary>The tree's Case Management node for DOE,JANE; act runs on the open selector.</summary>
        private static frmMain OpenCases(Action<Form> act)
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            // Queued before OpenNode because the selector opens modally: OpenNode returns only
            // after this callback has run act and closed the selector.
            Modal.Answer("frmRecordSelector", s => { act(s); s.Close(); });
            Program.OpenNode(f, "Case Management");
            return f;
        }

        private static ListView Records(Form s)
        {
            return Program.Get<ListView>(s, "lvwRecords");
        }

        /// <summary>Selects the selector's only row and clicks the button; act fills the case screen.</summary>
        private static void OnRecord(Form s, string button, Action<Form> act)
        {
            // On an empty list, as for Add, nothing is selected; otherwise row 0, the only record
            // the tests create, becomes the one the button acts on.
            if (Records(s).Items.Count > 0) Records(s).Items[0].Selected = true;
            // The case form also opens modally, so its answer must be queued before the click that
            // shows it.
            Modal.Answer("frmCaseManagement", act);
            Program.Get<Button>(s, button).PerformClick();
        }

        private static void NewCase(Form s)
        {
            OnRecord(s, "cmdAdd", c =>
            {
                Program.Get<ComboBox>(c, "cbCaseProgram").Text = "MENTAL HEALTH";
                Modal.Answer("frmSearch", search =>
                {
                    ListView found = Program.Get<ListView>(search, "lvwSearch");
                    // First throws if no search row has this provider name in its second column,
                    // which fails the test inside the dialog.
                    found.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "PROVIDER,TWO").Selected = true;
                    Program.Get<Button>(search, "cmdOK").PerformClick();
                });
                Program.Get<Button>(c, "cmdCaseProvider").PerformClick();
                TextBox problem = Program.Get<TextBox>(c, "txtCaseProblem");
                // The stored Problem column is checked against the Tag value, "21", not against
                // the Text shown in the box.
                problem.Tag = "21";
                problem.Text = "14.1";
                Program.Get<DateTimePicker>(c, "dtpCaseOpenDate").Value = new DateTime(2026, 12, 1);
                Program.Get<Button>(c, "cmdCaseSave").PerformClick();
            });
        }

        [Fact]
        public void OpenACaseAndSeeItListed()
        {
            string[] row = null;
            frmMain f = OpenCases(s =>
            {
                NewCase(s);
                row = Records(s).Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray();
            });
            // Single fails if the save wrote no row or more than one row for patient 1001.
            DataRow stored = RpmsServer.Instance.Table("CaseManagement").Select("Patient = '1001'").Single();
            // The open date is stored as a seven-digit number (year minus 1700, then month and
            // day), and the provider is stored by number while the list shows the name.
            Assert.Equal(new[] { "MENTAL HEALTH", "3261201", "12", "21" }, new[] { stored["Program"], stored["CaseOpenDate"], stored["Provider"], stored["Problem"] });
            // The first list column is the stored BMXIEN, which ties the row to its record; the
            // last two columns, the closed date and the disposition, stay empty for an open case.
            Assert.Equal(new[] { (string)stored["BMXIEN"], "12/01/2026", "MENTAL HEALTH", "PROVIDER,TWO", "", "" }, row);
            Program.Stop(f);
        }

        [Fact]
        public void EditClosesTheCaseWithADisposition()
        {
            string[] row = null;
            frmMain f = OpenCases(s =>
            {
                NewCase(s);
                OnRecord(s, "cmdEdit", c =>
                {
                    Assert.Equal("PROVIDER,TWO", Program.Get<TextBox>(c, "txtCaseProvider").Text);
                    DateTimePicker closed = Program.Get<DateTimePicker>(c, "dtpCaseClosedDate");
                    closed.Value = new DateTime(2026, 12, 10);
                    // Both the date and the picker's check box are set, so the closed date is
                    // given as chosen and not left unchecked.
                    closed.Checked = true;
                    Program.Get<ComboBox>(c, "cbCaseDisposition").Text = "TREATMENT COMPLETED";
                    Program.Get<Button>(c, "cmdCaseSave").PerformClick();
                });
                row = Records(s).Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray();
            });
            // Skip(4) leaves the closed date and disposition columns, which the edit filled in.
            Assert.Equal(new[] { "12/10/2026", "TREATMENT COMPLETED" }, row.Skip(4));
            // Edit updates the existing record in place; a second row here would mean the save
            // added one.
            Assert.Single(RpmsServer.Instance.Table("CaseManagement").Select("Patient = '1001'"));
            Program.Stop(f);
        }

        [Fact]
        public void PatientInformationAndPersonalHistoryComeBackOnReopening()
        {
            string flag = null, other = null;
            bool[] history = null;
            frmMain f = OpenCases(s =>
            {
                NewCase(s);
                OnRecord(s, "cmdEdit", c =>
                {
                    Program.Get<TextBox>(c, "txtOtherProviderNonRPMSa").Text = "DR OUTSIDE";
                    Program.Get<ComboBox>(c, "cbPatientFlag").Text = "HIGH RISK";
                    // Checks item 1 of the three history items, so reopening should show false,
                    // true, false.
                    Program.Get<CheckedListBox>(c, "clbPersonalHistory").SetItemChecked(1, true);
                    Program.Get<Button>(c, "cmdCaseSave").PerformClick();
                });
                OnRecord(s, "cmdView", c =>
                {
                    other = Program.Get<TextBox>(c, "txtOtherProviderNonRPMSa").Text;
                    flag = Program.Get<ComboBox>(c, "cbPatientFlag").Text;
                    CheckedListBox h = Program.Get<CheckedListBox>(c, "clbPersonalHistory");
                    history = Enumerable.Range(0, h.Items.Count).Select(h.GetItemChecked).ToArray();
                    // Opened with View, the patient information group is disabled even though its
                    // saved values are loaded.
                    Assert.False(Program.Get<GroupBox>(c, "grpPatientInformation").Enabled);
                    c.Close();
                });
            });
            Assert.Equal("DR OUTSIDE", other);
            Assert.Equal("HIGH RISK", flag);
            Assert.Equal(new[] { false, true, false }, history);
            Program.Stop(f);
        }

        [Fact]
        public void DeleteRemovesOnlyTheConfirmedCase()
        {
            int left = -1;
            frmMain f = OpenCases(s =>
            {
                NewCase(s);
                Records(s).Items[0].Selected = true;
                // "No" must leave the record in place, which Assert.Single checks; the second
                // delete answers "Yes" and removes it.
                Modal.Answer("Are You Sure", "No");
                Program.Get<Button>(s, "cmdDelete").PerformClick();
                Assert.Single(Records(s).Items);
                Records(s).Items[0].Selected = true;
                Modal.Answer("Are You Sure", "Yes");
                Program.Get<Button>(s, "cmdDelete").PerformClick();
                left = Records(s).Items.Count;
            });
            Assert.Equal(0, left);
            Assert.Empty(RpmsServer.Instance.Table("CaseManagement").Select("Patient = '1001'"));
            Program.Stop(f);
        }

        [Fact]
        public void SaveWithoutAProgramIsRefused()
        {
            bool refused = false;
            frmMain f = OpenCases(s => OnRecord(s, "cmdAdd", c =>
            {
                // Saving without a program shows the "Required" box; clicking OK returns to the
                // case form still unsaved.
                Modal.Answer("Required", m => { refused = true; Modal.Find<Button>(m, "OK").PerformClick(); });
                Program.Get<Button>(c, "cmdCaseSave").PerformClick();
                // Closing the unsaved form asks "Continue?"; Yes lets it close without storing
                // anything.
                Modal.Answer("Continue?", "Yes");
                c.Close();
            }));
            Assert.True(refused);
            Assert.Empty(RpmsServer.Instance.Table("CaseManagement").Select("Patient = '1001'"));
            Program.Stop(f);
        }
    }
}
