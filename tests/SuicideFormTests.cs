/*
 * Exercises the suicide reporting forms end to end: the record selectors opened from the main
 * tree, the add, edit, view, print and delete forms, and what the test server stores. InSelector
 * opens a selector, reloads it for a fixed range and hands it to a test action. OnFirstRow selects
 * a row and presses a selector button. Pick, Check and Other fill the entry form's lookups,
 * checked lists and Other prompts, and Stored reads the server's rows for one patient. Answers are
 * queued before the click that opens each dialog, nested inside the handler of the dialog that
 * opens it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>Suicide Reporting Forms: the seeded form SF-0001 of DOE,JOHN (date of act 06/01/2026).</summary>
    public class SuicideFormTests
    {
        /// <summary>Selects Suicide Reporting Forms > One Patient or All Patients and acts on
        /// the record selector it opens, listing from 01/01/2026 to today (not through Display, which
        /// keeps the range in the user's settings).</summary>
        static void InSelector(frmMain f, string node, string title, Action<Form> act)
        {
            // LoadRecords, a private method reached through Program.Call, runs after both dates
            // are set, so the list reflects the new range before act sees it.
            Modal.Answer(title, sel =>
            {
                Modal.Find<DateTimePicker>(sel, "dtpBeginDate").Value = new DateTime(2026, 1, 1);
                Modal.Find<DateTimePicker>(sel, "dtpEndDate").Value = DateTime.Today;
                Program.Call(sel, "LoadRecords");
                act(sel);
                // Closing the selector after act lets OpenNode return.
                sel.Close();
            });
            Program.OpenNode(f, node);
        }

        /// <summary>Selects the first row of the selector and clicks the button, answering the form it opens.</summary>
        static void OnFirstRow(Form sel, string button, string title, Action<Form> act)
        {
            // The selector's buttons work on the selected row, so the row is selected before the
            // click.
            Modal.Find<ListView>(sel, "lvwRecords").Items[0].Selected = true;
            Modal.Answer(title, act);
            Modal.Find<Button>(sel, button).PerformClick();
        }

        static void Pick(Form form, string button, string title)
        {
            Modal.Answer(title, s =>
            {
                // The search list's first hit is taken; the private DoOk is called directly rather
                // than through a button.
                Modal.Find<ListView>(s, "lvwSearch").Items[0].Selected = true;
                Program.Call(s, "DoOk");
            });
            Modal.Find<Button>(form, button).PerformClick();
        }

        static void Check(Form form, string list, string item, bool check = true)
        {
            CheckedListBox clb = Modal.Find<CheckedListBox>(form, list);
            // IndexOf returns -1 for an item the list lacks, and SetItemChecked then throws
            // ArgumentOutOfRangeException, so a misspelt item fails the test at once.
            clb.SetItemChecked(clb.Items.IndexOf(item), check);
        }

        static void Other(string title, string text)
        {
            // Answers the free-text prompt the entry form opens for an OTHER choice. It must be
            // queued before the check or combo change that shows the prompt.
            Modal.Answer(title, o =>
            {
                Modal.Find<TextBox>(o, "txtOther").Text = text;
                Modal.Find<Button>(o, "OK").PerformClick();
            });
        }

        static DataRow[] Stored(string patient)
        {
            // Patient holds the record number as text; for example, "1002" is the patient of the
            // seeded form.
            return RpmsServer.Instance.Table("SuicideForm").Select("Patient = '" + patient + "'");
        }

        [Fact]
        public void RecordAFormWithMethodsSubstanceOtherFactorAndNarrative()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            int listed = 0;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JANE", sel =>
            {
                Modal.Answer("Suicide Form - Add", d =>
                {
                    Modal.Find<TextBox>(d, "txtLocalCaseNumber").Text = "SF-0002";
                    Pick(d, "cmdProvider", "Provider");
                    Pick(d, "cmdCommunity", "Community");
                    Modal.Find<ComboBox>(d, "cbSuicidalBehavior").Text = "ATTEMPTED SUICIDE";
                    Check(d, "clbMethod", "HANGING");
                    Check(d, "clbMethod", "OVERDOSE");
                    Check(d, "clbSubstancesInvolved", "ALCOHOL");
                    // The Other answer is queued before OTHER is checked, because checking it
                    // opens the prompt.
                    Other("Contributing Factor - Other", "LOST HOME IN FIRE");
                    Check(d, "clbContributingFactors", "OTHER");
                    Modal.Find<RichTextBox>(d, "rtbNarrative").Text = "Taken to hospital by family.";
                    Modal.Find<Button>(d, "Save").PerformClick();
                });
                Modal.Find<Button>(sel, "Add").PerformClick();
                // Read after Add returns. The seeded form belongs to another patient, so a count
                // of 1 means only the new form is listed.
                listed = Modal.Find<ListView>(sel, "lvwRecords").Items.Count;
            });
            DataRow r = Stored("1001").Single();
            // Checked lists are stored as each checked item followed by an asterisk, so HANGING
            // and OVERDOSE become "HANGING*OVERDOSE*". The Other text has its own column, and
            // Provider and Community hold the record numbers of the first search hits.
            Assert.Equal(new object[] { "SF-0002", "11", "1", "ATTEMPTED SUICIDE", "HANGING*OVERDOSE*", "ALCOHOL*", "OTHER*", "LOST HOME IN FIRE", "Taken to hospital by family." },
                new[] { "LocalCaseNumber", "Provider", "Community", "SuicidalBehavior", "Method", "SubstancesInvolved", "ContributingFactors", "ContributingFactorOther", "Narrative" }.Select(c => r[c]));
            Assert.Equal(1, listed);
            Program.Stop(f);
        }

        [Fact]
        public void TheFormIsListedForItsPatientAndForAllPatientsWhereChoosingItMakesThePatientCurrent()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            string[] one = null, all = null;
            // SubItems[3] of a selector row is the local case number.
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel => one = Modal.Find<ListView>(sel, "lvwRecords").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray());
            InSelector(f, "Suicide Forms All Patients", "Suicide Forms All Patients", sel =>
            {
                ListViewItem row = Modal.Find<ListView>(sel, "lvwRecords").Items[0];
                // In the All Patients selector, SubItems[2] is the patient name and SubItems[3] is
                // the case number.
                all = new[] { row.SubItems[2].Text, row.SubItems[3].Text };
                // Selecting the row is expected to leave that row's patient current, which is
                // checked as 1002 below.
                row.Selected = true;
            });
            Assert.Equal(new[] { "SF-0001" }, one);
            Assert.Equal(new[] { "DOE,JOHN", "SF-0001" }, all);
            Assert.Equal(1002, clsPatient.nPatIEN);
            Program.Stop(f);
        }

        [Fact]
        public void PrintShowsTheStoredForm()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            string report = null;
            // The print window's title joins fixed text and clsPatient.sPatstat with two spaces,
            // so the answer is keyed on the current patient's value.
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel => OnFirstRow(sel, "Print", "Suicide Form  " + clsPatient.sPatstat, r =>
            {
                report = Program.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(r, "crvReportGeneric").ReportText;
                r.Close();
            }));
            Assert.Contains("Local Case Number: SF-0001", report);
            Assert.Contains("Provider: PROVIDER,TWO", report);
            Assert.Contains("Community: RIVERSIDE", report);
            Assert.Contains("Method: HANGING", report);
            // The narrative follows its label on the next line, after a CRLF.
            Assert.Contains("Narrative:\r\nFound by his brother.", report);
            Program.Stop(f);
        }

        [Fact]
        public void EditReadsTheFormBackAndSavesTheChanges()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            string[] shown = null;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel => OnFirstRow(sel, "Edit", "Suicide Form - Edit", d =>
            {
                // Captures what the Edit form loaded from the stored record before anything
                // changes: the case number, the provider's name column, the behavior, the checked
                // methods and the narrative.
                shown = new[] { Modal.Find<TextBox>(d, "txtLocalCaseNumber").Text, Modal.Find<ListView>(d, "lvwProvider").Items[0].SubItems[1].Text,
                    Modal.Find<ComboBox>(d, "cbSuicidalBehavior").Text, string.Join(",", Modal.Find<CheckedListBox>(d, "clbMethod").CheckedItems.Cast<string>()),
                    Modal.Find<RichTextBox>(d, "rtbNarrative").Text };
                // GUNSHOT is added to the loaded HANGING; only the method list changes.
                Check(d, "clbMethod", "GUNSHOT");
                Modal.Find<Button>(d, "Save").PerformClick();
            }));
            Assert.Equal(new[] { "SF-0001", "PROVIDER,TWO", "ATTEMPTED SUICIDE", "HANGING", "Found by his brother." }, shown);
            DataRow r = Stored("1002").Single();
            // The stored order follows the items' order in the list, not the order they were
            // checked: HANGING was loaded first, yet GUNSHOT comes first.
            Assert.Equal("GUNSHOT*HANGING*", r["Method"]);
            // Fields left alone are written back unchanged.
            Assert.Equal("ALCOHOL*", r["SubstancesInvolved"]);
            Program.Stop(f);
        }

        [Fact]
        public void DeleteAsksFirstThenRemovesTheForm()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            int left = -1;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel =>
            {
                // Yes on the confirmation deletes the form, and the selector list is counted
                // afterwards.
                OnFirstRow(sel, "Delete", "Are You Sure", d => Modal.Find<Button>(d, "Yes").PerformClick());
                left = Modal.Find<ListView>(sel, "lvwRecords").Items.Count;
            });
            // The row is gone from the server as well as from the list.
            Assert.Empty(Stored("1002"));
            Assert.Equal(0, left);
            Program.Stop(f);
        }

        [Fact]
        public void AUserWithoutTheSuicideFormKeyIsStopped()
        {
            // The second user, at the first division, lacks the key for this option.
            frmMain f = Program.Start("BHTWO2", "BHVERIFY2!", 0);
            string message = null;
            bool opened = false;
            // This answer only records whether the selector opened; it stays unused when the key
            // check stops the option.
            Modal.Answer("Suicide Forms All Patients", d => { opened = true; d.Close(); });
            // msgbox_text is a field of the message dialog, read through the harness.
            Modal.Answer("Key Required", d => { message = Program.Get<string>(d, "msgbox_text"); Modal.Find<Button>(d, "OK").PerformClick(); });
            Program.OpenNode(f, "Suicide Forms All Patients");
            Assert.Equal("You do not hold the Security Key for this Option, Key: AMHZ SUICIDE FORM ENTRY", message);
            Assert.False(opened);
            Program.Stop(f);
        }
        [Fact]
        public void AddFromAllPatientsAsksForThePatientFirst()
        {
            frmMain f = Program.Start();
            InSelector(f, "Suicide Forms All Patients", "Suicide Forms All Patients", sel =>
            {
                // With no current patient, Add first opens the patient search. The partial name is
                // entered and Display pressed, and Stored then shows the form filed under record
                // 1001.
                Modal.Answer("Select Patient", p =>
                {
                    Program.Get<TextBox>(p, "txtPat").Text = "DOE,JA";
                    Program.Get<Button>(p, "cmdDisplay").PerformClick();
                });
                Modal.Answer("Suicide Form - Add", d =>
                {
                    Pick(d, "cmdProvider", "Provider");
                    // Provider is the only field filled, and that is enough for Save to store the
                    // form.
                    Modal.Find<Button>(d, "Save").PerformClick();
                });
                Modal.Find<Button>(sel, "Add").PerformClick();
            });
            Assert.Single(Stored("1001"));
            Program.Stop(f);
        }

        [Fact]
        public void GradeOnlyBelow12AndOtherTextsOnlyForOther()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            bool gradeOff = false;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JANE", sel =>
            {
                Modal.Answer("Suicide Form - Add", d =>
                {
                    Pick(d, "cmdProvider", "Provider");
                    // The grade box is read as disabled before any education level is chosen.
                    gradeOff = !Modal.Find<NumericUpDown>(d, "nudHighestGrade").Enabled;
                    Modal.Find<ComboBox>(d, "cbEducation").Text = "LESS THAN 12 YEARS";
                    // The grade takes a value once LESS THAN 12 YEARS is picked.
                    Modal.Find<NumericUpDown>(d, "nudHighestGrade").Value = 9;
                    Other("Location of Act - Other", "RIVER BANK");
                    Modal.Find<ComboBox>(d, "cbLocationOfAct").Text = "OTHER";
                    // Disposition goes to OTHER, which prompts for text, and then to REFERRED. The
                    // stored DispositionOther is empty, so leaving OTHER drops the text that was
                    // entered.
                    Other("Disposition - Other", "SHELTER");
                    Modal.Find<ComboBox>(d, "cbDisposition").Text = "OTHER";
                    Modal.Find<ComboBox>(d, "cbDisposition").Text = "REFERRED";
                    Other("Method - Other", "FIRE");
                    Check(d, "clbMethod", "OTHER");
                    Modal.Find<Button>(d, "Save").PerformClick();
                });
                Modal.Find<Button>(sel, "Add").PerformClick();
            });
            DataRow r = Stored("1001").Single();
            Assert.True(gradeOff);
            // HighestGrade and the Other texts are stored as strings; each Other text is kept only
            // where its field ends as OTHER.
            Assert.Equal(new object[] { "9", "OTHER", "RIVER BANK", "REFERRED", "", "FIRE" },
                new[] { "HighestGrade", "LocationOfAct", "LocationOther", "Disposition", "DispositionOther", "MethodOther" }.Select(c => r[c]));
            Program.Stop(f);
        }

        [Fact]
        public void SaveNeedsAProviderAndStopsAtTheServersRefusal()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            string required = null, refused = null;
            bool stayedOpen = false;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel => OnFirstRow(sel, "Edit", "Suicide Form - Edit", d =>
            {
                // An empty provider list makes Save stop with the Required message.
                Modal.Find<ListView>(d, "lvwProvider").Items.Clear();
                Modal.Answer("Required", m => { required = Program.Get<string>(m, "msgbox_text"); Modal.Find<Button>(m, "OK").PerformClick(); });
                Modal.Find<Button>(d, "Save").PerformClick();
                Pick(d, "cmdProvider", "Provider");
                // Emptying the server's table leaves the edit pointing at a form that no longer
                // exists, so the server refuses the save.
                RpmsServer.Instance.Table("SuicideForm").Rows.Clear();
                Modal.Answer("Not Saved", m => { refused = Program.Get<string>(m, "msgbox_text"); Modal.Find<Button>(m, "OK").PerformClick(); });
                Modal.Find<Button>(d, "Save").PerformClick();
                // The form stays open after a refused save; closing it then asks Continue?, which
                // is answered Yes.
                stayedOpen = d.Visible;
                Modal.Answer("Continue?", "Yes");
                d.Close();
            }));
            Assert.Equal("Required field Provider is blank", required);
            // The refusal message appends the server's reply, a status and text joined by a tilde,
            // to a fixed sentence.
            Assert.Equal("The suicide form was not saved. 0~Suicide form 1 does not exist", refused);
            Assert.True(stayedOpen);
            // Nothing is stored, because the table was emptied and the refused save added no row.
            Assert.Empty(Stored("1002"));
            Program.Stop(f);
        }

        [Fact]
        public void CloseAsksAboutUnsavedDataExceptInView()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE,JO");
            int asked = 0;
            bool keptOpen = false, entryOff = false;
            InSelector(f, "Suicide Forms One Patient", "Suicide Form - DOE,JOHN", sel =>
            {
                OnFirstRow(sel, "View", "Suicide Form - View", d =>
                {
                    // View mode disables both the entry group and Save.
                    entryOff = !Modal.Find<GroupBox>(d, "gbSuicideForm").Enabled && !Modal.Find<Button>(d, "Save").Enabled;
                    Modal.Answer("Continue?", m => { asked++; Modal.Find<Button>(m, "Yes").PerformClick(); });
                    Modal.Find<Button>(d, "Close").PerformClick();
                });
                // Drops the View form's Continue? answer, which its Close left unused, so the Add
                // form's prompt meets the handler that answers No.
                Modal.Clear();
                Modal.Answer("Suicide Form - Add", d =>
                {
                    Modal.Answer("Continue?", m => { asked++; Modal.Find<Button>(m, "No").PerformClick(); });
                    Modal.Find<Button>(d, "Close").PerformClick();
                    // No keeps the Add form open.
                    keptOpen = d.Visible;
                    Modal.Answer("Continue?", "Yes");
                    d.Close();
                });
                Modal.Find<Button>(sel, "Add").PerformClick();
            });
            Assert.True(entryOff);
            // Only the Add form's prompt was counted, so Close in view mode asked nothing; the
            // final Yes answer is not counted.
            Assert.Equal(1, asked);
            Assert.True(keptOpen);
            Program.Stop(f);
        }
    }
}
