/*
 * Exercises the treatment plan screens for one patient and for all patients: add, edit with a
 * review, locked view, printing a chosen review, delete with confirmation, and field checks on the
 * entry form. Tests either drive dialogs from a tree node, arranging each dialog's answer before
 * the node or button that opens it, or save plans directly through clsTreatmentPlanDataEntry to
 * start from known data. Results are checked against the server instance's TreatmentPlan and
 * TreatmentPlanReview rows. In those rows a multi-valued field is a list of items, each ended by
 * an asterisk, with the parts of an item separated by tildes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>
    /// Each test starts its own main form and stops it at the end. The Single and Empty checks
    /// assume the plan tables hold nothing from earlier tests.
    /// </summary>
    public class TreatmentPlanTests
    {
        /// <summary>A plan of today for the patient, with one participant and a review per summary, saved through the program's class.</summary>
        static string AddPlan(int pat, params string[] summaries)
        {
            clsTreatmentPlanDataEntry tp = new clsTreatmentPlanDataEntry();
            // Today's date in M/d/yyyy is turned into the server's date form by the program's
            // converter. The same value is passed for all three date arguments of the plan.
            string today = new clsRPMSUtil().VBDateConvertertoIFM(DateTime.Now.ToString("M/d/yyyy"));
            // The returned string is the new plan's IEN. The narrative and every review are saved
            // under it, and callers compare it with stored rows.
            string ien = tp.SaveTreatmentPlan("A", "", pat, today, "MENTAL HEALTH", today, today, "", "11", "60", "", "", "12", "Insomnia", "CURRENT", new[] { "JANE DOE~SELF" });
            tp.SaveNarrative("A", ien, pat, "Weekly sessions.");
            foreach (string s in summaries)
            {
                // Each summary adds one review with the same goal line and participant. Two
                // summaries therefore give two reviews that differ only in progress summary, which
                // the print test needs to tell them apart.
                tp.SaveReviewData("E", ien, pat, new[] { "Sleep 7h~CBT-I~Improving" }, new[] { "JANE DOE~SELF" }, new[] { s });
            }
            return ien;
        }

        static void Participant(Form d, string button, string title, string name, string relationship)
        {
            Modal.Answer(title, p =>
            {
                Program.Get<TextBox>(p, "txtParticipant").Text = name;
                Program.Get<TextBox>(p, "txtRelationship").Text = relationship;
                Program.Get<Button>(p, "cmdOK").PerformClick();
            });
            Program.Get<Button>(d, button).PerformClick();
        }

        /// <summary>In the one-patient list, selects the first plan and clicks the button.</summary>
        static void OnFirstPlan(Form s, string button)
        {
            Program.Get<ListView>(s, "lvwRecords").Items[0].Selected = true;
            Program.Get<Button>(s, button).PerformClick();
        }

        static DataRow[] Stored(string table)
        {
            // Select with no filter returns every row of the named table, so Single and Empty see
            // all stored plans or reviews, not only those of one patient.
            return RpmsServer.Instance.Table(table).Select();
        }

        [Fact]
        public void AddPlanWithParticipantsDxAndNarrativeIsSavedAndListed()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            // Stays -1 unless the selector's list is counted, so a selector that never opened
            // fails the check.
            int listed = -1;
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                Modal.Answer("Treatment Plan - Add Treatment Plan", d =>
                {
                    Program.Get<ComboBox>(d, "cbProgram").Text = "MENTAL HEALTH";
                    Participant(d, "cmdAddPlanParticipant", "Plan Participant", "JANE DOE", "SELF");
                    Participant(d, "cmdAddPlanParticipant", "Plan Participant", "JOHN DOE", "SPOUSE");
                    Modal.Answer("Diagnosis", x =>
                    {
                        // Selects the search row whose text is 301, the value the stored Dx must
                        // equal.
                        Program.Get<ListView>(x, "lvwSearch").Items.Cast<ListViewItem>().First(i => i.Text == "301").Selected = true;
                        Program.Get<Button>(x, "cmdOK").PerformClick();
                    });
                    Program.Get<Button>(d, "cmdDx").PerformClick();
                    // Two lines in Axis IV are stored as two items: Housing*Occupational*.
                    Program.Get<TextBox>(d, "txtAxisIV").Text = "Housing" + Environment.NewLine + "Occupational";
                    Program.Get<RichTextBox>(d, "rtbNarrative").Text = "Weekly sessions.";
                    Program.Get<Button>(d, "cmdSave").PerformClick();
                });
                Program.Get<Button>(s, "cmdAdd").PerformClick();
                // Counted right after Save returns, which shows the selector's list was refreshed
                // with the new plan.
                listed = Program.Get<ListView>(s, "lvwRecords").Items.Count;
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            DataRow p = Stored("TreatmentPlan").Single();
            Assert.Equal(1, listed);
            // Patient 1001 is the one chosen by selecting DOE. The provider value 11 appears
            // although no step here sets it, so the form supplies it.
            Assert.Equal(new object[] { "1001", "MENTAL HEALTH", "11", "301", "Housing*Occupational*", "Weekly sessions.", "JANE DOE~SELF*JOHN DOE~SPOUSE*" },
                new[] { p["Patient"], p["Program"], p["DesignatedProvider"], p["Dx"], p["AxisIV"], p["Narrative"], p["PlanParticipants"] });
            // Adding a plan by itself stores no review.
            Assert.Empty(Stored("TreatmentPlanReview"));
            Program.Stop(f);
        }

        [Fact]
        public void AllPatientsListShowsThePlansPatientAndChoosingItMakesThePatientCurrent()
        {
            frmMain f = Program.Start();
            // Patient 1002's plan is saved directly through the class, with no patient selected.
            AddPlan(1002);
            string patient = null;
            Modal.Answer("Treatment Plans All Patients", s =>
            {
                ListView l = Program.Get<ListView>(s, "lvwRecords");
                // The patient name is found by the Patient column's index, not a fixed position.
                patient = l.Items[0].SubItems[l.Columns["Patient"].Index].Text;
                l.Items[0].Selected = true;
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans All Patients");
            Assert.Equal("DOE,JOHN", patient);
            // Only selecting the row in the list can have made 1002 the current patient, since no
            // patient was selected before.
            Assert.Equal(1002, clsPatient.nPatIEN);
            Program.Stop(f);
        }

        [Fact]
        public void EditAddsAReviewWithGoalsParticipantAndProgressSummary()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            // Added after selecting the patient and with no reviews, so the single review row
            // checked below comes from this edit.
            string ien = AddPlan(1001);
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                Modal.Answer("Treatment Plan - Edit Treatment Plan", d =>
                {
                    // Tab index 1 holds the review fields.
                    Program.Get<TabControl>(d, "tbcTreatmentPlan").SelectedIndex = 1;
                    Program.Get<TextBox>(d, "txtGoal").Text = "Sleep 7 hours";
                    Program.Get<TextBox>(d, "txtIntervention").Text = "CBT-I";
                    Program.Get<TextBox>(d, "txtResponse").Text = "Improving";
                    // The goal, intervention and response become one review line, stored as Sleep
                    // 7 hours~CBT-I~Improving*.
                    Program.Get<Button>(d, "cmdAddReviewData").PerformClick();
                    Participant(d, "cmdAddReviewParticipant", "Review Participant", "JANE DOE", "SELF");
                    Program.Get<RichTextBox>(d, "rtbProgressSummary").Text = "Sleeping better.";
                    Program.Get<Button>(d, "cmdSave").PerformClick();
                });
                OnFirstPlan(s, "cmdEdit");
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            DataRow r = Stored("TreatmentPlanReview").Single();
            // The supervisor value 12 is never typed here. It matches a value AddPlan passed to
            // SaveTreatmentPlan, so the review takes it from the plan.
            Assert.Equal(new object[] { ien, "Sleep 7 hours~CBT-I~Improving*", "JANE DOE~SELF*", "Sleeping better.*", "12" },
                new[] { r["Plan"], r["ReviewData"], r["Participants"], r["ProgressSummary"], r["ReviewSupervisor"] });
            DataRow p = Stored("TreatmentPlan").Single();
            // The plan's own fields must come through the edit unchanged.
            Assert.Equal(new object[] { "MENTAL HEALTH", "Weekly sessions.", "JANE DOE~SELF*" }, new[] { p["Program"], p["Narrative"], p["PlanParticipants"] });
            Program.Stop(f);
        }

        [Fact]
        public void ViewShowsTheStoredPlanAndItsReviewsWithEntryLocked()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            AddPlan(1001, "Slept better.");
            string[] shown = null;
            // Starts true so it can only become false if the form was actually read. It ends false
            // only when both Save and the plan tab are disabled.
            bool entry = true;
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                Modal.Answer("Treatment Plan - View Treatment Plan", d =>
                {
                    shown = new[] { Program.Get<ComboBox>(d, "cbProgram").Text, Program.Get<ListView>(d, "lvwConcurringSupervisor").Items[0].SubItems[1].Text,
                        Program.Get<ListView>(d, "lvwPlanParticipants").Items[0].SubItems[1].Text, Program.Get<RichTextBox>(d, "rtbNarrative").Text,
                        Program.Get<TextBox>(d, "txtAxisV").Text, Program.Get<ListView>(d, "lvwReviews").Items[0].SubItems[1].Text };
                    entry = Program.Get<Button>(d, "cmdSave").Enabled || Program.Get<TabPage>(d, "tbpPlan").Enabled;
                    d.Close();
                });
                OnFirstPlan(s, "cmdView");
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            // The Axis V of 60 and the program are values AddPlan passed; the names come from the
            // seeded providers.
            Assert.Equal(new[] { "MENTAL HEALTH", "PROVIDER,TWO", "SELF", "Weekly sessions.", "60", "PROVIDER,ONE" }, shown);
            Assert.False(entry);
            Program.Stop(f);
        }

        [Fact]
        public void PrintWithTheChosenReviewHoldsTheSavedPlanAndOnlyThatReview()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            AddPlan(1001, "First summary.", "Second summary.");
            string report = null;
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                Modal.Answer("Treatment Plan Reviews", r =>
                {
                    // Checks the second of the two reviews, the one with Second summary.; the
                    // report must hold it and leave the first out.
                    Program.Get<ListView>(r, "lvwReviewData").Items[1].Checked = true;
                    Program.Get<Button>(r, "cmdOK").PerformClick();
                });
                Modal.Answer("frmReportGeneric", v =>
                {
                    report = Program.Get<CrystalReportViewer>(v, "crvReportGeneric").ReportText;
                    v.Close();
                });
                OnFirstPlan(s, "cmdPrint");
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            Assert.Contains("TREATMENT PLAN: DOE,JANE", report);
            Assert.Contains("Designated Provider: PROVIDER,ONE   Concurring Supervisor: PROVIDER,TWO", report);
            Assert.Contains("Plan Participants: JANE DOE (SELF)", report);
            Assert.Contains("Narrative: Weekly sessions.", report);
            Assert.Contains("Goal: Sleep 7h   Intervention: CBT-I   Response: Improving", report);
            Assert.Contains("Progress Summary: Second summary.", report);
            Assert.DoesNotContain("First summary.", report);
            Program.Stop(f);
        }

        [Fact]
        public void DeleteAsksFirstThenRemovesThePlanAndItsReviews()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            AddPlan(1001, "Slept better.");
            int[] listed = new int[2];
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                // The first delete is answered No and the second Yes. The counts 1 then 0 show the
                // plan stays after No and goes after Yes.
                Modal.Answer("Are You Sure", "No");
                OnFirstPlan(s, "cmdDelete");
                listed[0] = Program.Get<ListView>(s, "lvwRecords").Items.Count;
                Modal.Answer("Are You Sure", "Yes");
                OnFirstPlan(s, "cmdDelete");
                listed[1] = Program.Get<ListView>(s, "lvwRecords").Items.Count;
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            Assert.Equal(new[] { 1, 0 }, listed);
            Assert.Empty(Stored("TreatmentPlan"));
            // Deleting the plan also removed its review row.
            Assert.Empty(Stored("TreatmentPlanReview"));
            Program.Stop(f);
        }

        [Fact]
        public void PrintAsksForReviewsOnlyWhenThereAreSeveral()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            // Two plans for one patient: one with no review and one with a single review.
            AddPlan(1001);
            AddPlan(1001, "Only summary.");
            bool asked = false;
            string[] reports = new string[2];
            Modal.Answer("Treatment Plan - DOE,JANE", s =>
            {
                // The flag is set if the review chooser opens at all. Neither plan has more than
                // one review, so it must stay false.
                Modal.Answer("Treatment Plan Reviews", r => { asked = true; r.Close(); });
                ListView l = Program.Get<ListView>(s, "lvwRecords");
                for (int i = 0; i < 2; i++)
                {
                    // The loop variable is copied so each callback writes to its own slot rather
                    // than reading a shared i.
                    int n = i;
                    Modal.Answer("frmReportGeneric", v =>
                    {
                        reports[n] = Program.Get<CrystalReportViewer>(v, "crvReportGeneric").ReportText;
                        v.Close();
                    });
                    // Picks the plan whose BMXREVIEWS column equals the pass number. Pass 0 prints
                    // the plan with no reviews and pass 1 the plan with one, so reports[0] and
                    // reports[1] match those plans.
                    l.Items.Cast<ListViewItem>().First(x => x.SubItems[l.Columns["BMXREVIEWS"].Index].Text == n.ToString()).Selected = true;
                    Program.Get<Button>(s, "cmdPrint").PerformClick();
                }
                s.Close();
            });
            Program.OpenNode(f, "Treatment Plans One Patient");
            Modal.Clear();
            Assert.False(asked);
            // A plan with no reviews prints no REVIEW section.
            Assert.DoesNotContain("REVIEW ", reports[0]);
            Assert.Contains("Progress Summary: Only summary.", reports[1]);
            Program.Stop(f);
        }

        /// <summary>The screen in Add mode, shown as the selector shows it (without the selector).</summary>
        static frmTreatmentPlanDataEntry Screen()
        {
            clsSystemVariables.DataMode = "Add";
            frmTreatmentPlanDataEntry d = new frmTreatmentPlanDataEntry();
            d.Show();
            return d;
        }

        [Fact]
        public void AxisVOutsideOneToHundredIsClearedWithAMessage()
        {
            frmMain f = Program.Start();
            frmTreatmentPlanDataEntry d = Screen();
            TextBox axisV = Program.Get<TextBox>(d, "txtAxisV");
            // 0 lies outside 1 to 100. The message box answer is arranged first, then the
            // validating handler is called directly and must empty the box.
            axisV.Text = "0";
            Modal.Answer("Invalid Value", "OK");
            Program.Call(d, "txtAxisV_Validating", axisV, new CancelEventArgs());
            Assert.Equal("", axisV.Text);
            // Closing an unsaved form asks Continue?, as the close test shows, so Yes is arranged
            // before Close.
            Modal.Answer("Continue?", "Yes");
            d.Close();
            Program.Stop(f);
        }

        [Fact]
        public void CloseAsksAboutUnsavedDataAndNoKeepsTheScreen()
        {
            frmMain f = Program.Start();
            frmTreatmentPlanDataEntry d = Screen();
            // No leaves the form open. Yes then closes it, and the table stays empty because
            // closing saves nothing.
            Modal.Answer("Continue?", "No");
            Program.Get<Button>(d, "cmdClose").PerformClick();
            Assert.True(d.Visible);
            Modal.Answer("Continue?", "Yes");
            Program.Get<Button>(d, "cmdClose").PerformClick();
            Assert.False(d.Visible);
            Assert.Empty(Stored("TreatmentPlan"));
            Program.Stop(f);
        }

        [Fact]
        public void RemovingAParticipantKeepsTheOthersInOrder()
        {
            frmMain f = Program.Start();
            frmTreatmentPlanDataEntry d = Screen();
            // Adds A, B and C in that order, each with relationship FRIEND.
            foreach (string name in new[] { "A", "B", "C" })
            {
                Participant(d, "cmdAddPlanParticipant", "Plan Participant", name, "FRIEND");
            }
            // Selects the middle participant, B, for removal.
            Program.Get<ListView>(d, "lvwPlanParticipants").Items[1].Selected = true;
            Program.Get<Button>(d, "cmdRemovePlanParticipant").PerformClick();
            // The class's static participant array is flattened with the program's own parser.
            // After the removal it must read A then C, with B gone and the order kept.
            Assert.Equal("A~FRIEND*C~FRIEND*", new clsRPMSUtil().ParseStringArray(clsTreatmentPlanDataEntry.sPlanParticipantsArray));
            Assert.Equal(2, Program.Get<ListView>(d, "lvwPlanParticipants").Items.Count);
            Modal.Answer("Continue?", "Yes");
            d.Close();
            Program.Stop(f);
        }
    }
}
