/*
 * These tests drive the community and administrative activity forms through their controls and
 * check what the server-side tables end up holding. Each Modal.Answer call is made before the
 * click or call that shows its dialog, and its handler fills controls and presses buttons there.
 * Values read inside the handlers go into locals and are asserted only after the main form is
 * stopped. Saved records are read back from RpmsServer.Instance.Data, and some tests clear or
 * restore its rows to make the server refuse a save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>
    /// Each test starts its own main form through Program.Start or OnCommunitySelector and stops it
    /// before asserting.
    /// </summary>
    public class ActivityTests
    {
        /// <summary>Answers the lookup dialog titled title by choosing the rows showing these texts.</summary>
        static void Pick(string title, params string[] texts)
        {
            Modal.Answer(title, d =>
            {
                // Every row's Selected is assigned, so rows that do not match are deselected
                // rather than left as they were.
                foreach (ListViewItem i in C<ListView>(d, "lvwSearch").Items)
                {
                    i.Selected = texts.Contains(i.SubItems[1].Text) || texts.Contains(i.SubItems[2].Text);
                }
                // The Add button is pressed only when it is visible, so one helper serves lookup
                // dialogs with and without it.
                if (C<Button>(d, "cmdAdd").Visible) C<Button>(d, "cmdAdd").PerformClick();
                C<Button>(d, "cmdOK").PerformClick();
            });
        }

        static T C<T>(Control f, string name) where T : Control
        {
            return Modal.Find<T>(f, name);
        }

        static string[] Row(Form s)
        {
            // Only the first record is read, and the column at index 1 is dropped. That leaves
            // five texts such as "1", "MENTAL HEALTH", "COMMUNITY EDUCATION", "MESA VERDE",
            // "PROVIDER,ONE".
            return C<ListView>(s, "lvwRecords").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).Where((x, i) => i != 1).ToArray();
        }

        static object[] Stored(string table, params string[] columns)
        {
            // Single throws unless the table holds exactly one row, so every Stored call also
            // checks that exactly one record was kept.
            DataRow r = RpmsServer.Instance.Data.Tables[table].Rows.Cast<DataRow>().Single();
            return columns.Select(c => r[c]).ToArray();
        }

        /// <summary>The tree's root node opens the community selector; act runs on it, then it closes.</summary>
        static void OnCommunitySelector(Action<Form> act)
        {
            frmMain f = Program.Start();
            // The handler must be set up before OpenNode shows the selector. Clicking cmdClose
            // after act lets OpenNode return so Stop can run.
            Modal.Answer("Community Activity", s => { act(s); C<Button>(s, "cmdClose").PerformClick(); });
            Program.OpenNode(f, "Administrative/Community Activities");
            Program.Stop(f);
        }

        /// <summary>Selects the first listed record and opens it with the button; act runs on the form.</summary>
        static void Open(Form s, string button, Action<Form> act)
        {
            // The row is selected before the button is clicked, because View and Edit act on the
            // selected record.
            C<ListView>(s, "lvwRecords").Items[0].Selected = true;
            Modal.Answer("frmCommunityDataEntry", act);
            C<Button>(s, button).PerformClick();
        }

        /// <summary>A new community activity with every list filled, saved through the form.</summary>
        static void AddCommunityActivity(Form s)
        {
            Modal.Answer("frmCommunityDataEntry", e =>
            {
                C<ComboBox>(e, "cbCommProgram").SelectedItem = "MENTAL HEALTH";
                Pick("Community", "MESA VERDE");
                C<Button>(e, "cmdCommunityofService").PerformClick();
                Pick("Activity", "COMMUNITY EDUCATION");
                C<Button>(e, "cmdCommActivityCode").PerformClick();
                C<TextBox>(e, "txtCommActivityTime").Text = "45";
                Pick("Prevention Activity", "ALCOHOL PREVENTION", "OTHER PREVENTION ACTIVITY");
                // The "OTHER PREVENTION ACTIVITY" pick raises a text prompt. Its answer "TALKING
                // CIRCLE" is later read back as the second half of that prevention row.
                Modal.Answer("frmTextIfOther", o => { C<TextBox>(o, "txtOther").Text = "TALKING CIRCLE"; C<Button>(o, "OK").PerformClick(); });
                C<Button>(e, "cmdCommPreventionActivitiesAdd").PerformClick();
                C<ComboBox>(e, "cbTarget").SelectedItem = "C-COMMUNITY";
                Pick("Secondary Provider", "PROVIDER,TWO");
                C<Button>(e, "cmdCommSecondaryProvidersAdd").PerformClick();
                Pick("POV", "SUICIDE PREVENTION");
                C<Button>(e, "cmdCommPOVAdd").PerformClick();
                C<RichTextBox>(e, "rtbNotes").Text = "Met the school board.";
                C<Button>(e, "cmdCommSave").PerformClick();
            });
            // Add opens the entry form handled above, so the whole fill-and-save sequence runs
            // inside this click.
            C<Button>(s, "Add").PerformClick();
        }

        [Fact]
        public void CommunityActivityIsAddedListedReopenedAndChanged()
        {
            bool hidden = false;
            string[] listed = null, prevention = null;
            string target = null, notes = null;
            OnCommunitySelector(s =>
            {
                hidden = !C<Button>(s, "Delete").Visible && !C<Button>(s, "Print").Visible;
                AddCommunityActivity(s);
                listed = Row(s);
                Open(s, "Edit", e =>
                {
                    // Each prevention row is read as column 1 and column 3 joined by "/". The
                    // entry without other-text therefore reads "ALCOHOL PREVENTION/".
                    prevention = C<ListView>(e, "lvwCommPreventionActivities").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "/" + i.SubItems[3].Text).ToArray();
                    target = C<ComboBox>(e, "cbTarget").Text;
                    notes = C<RichTextBox>(e, "rtbNotes").Text;
                    C<TextBox>(e, "txtCommActivityTime").Text = "60";
                    DateTimePicker date = C<DateTimePicker>(e, "dtpCommEncounterDate");
                    date.Value = date.Value.Date.AddHours(9).AddMinutes(5);
                    C<ListView>(e, "lvwCommPOV").Items[0].Selected = true;
                    // The POV row is selected and this prompt is answered before cmdCommPOVEdit is
                    // clicked. The stored POVs then read "1~31~YOUTH SUICIDE PREVENTION*".
                    Modal.Answer("frmEditListView", p => { C<TextBox>(p, "txtBox2").Text = "YOUTH SUICIDE PREVENTION"; C<Button>(p, "OK").PerformClick(); });
                    C<Button>(e, "cmdCommPOVEdit").PerformClick();
                    C<Button>(e, "cmdCommSave").PerformClick();
                });
            });

            Assert.True(hidden);
            Assert.Equal(new[] { "1", "MENTAL HEALTH", "COMMUNITY EDUCATION", "MESA VERDE", "PROVIDER,ONE" }, listed);
            Assert.Equal(new[] { "ALCOHOL PREVENTION/", "OTHER PREVENTION ACTIVITY/TALKING CIRCLE" }, prevention);
            Assert.Equal("C-COMMUNITY", target);
            Assert.Equal("Met the school board.", notes);
            // Time "60" and StartTime "0905" come from the edit. Target "C" comes from the
            // "C-COMMUNITY" choice, and "12~PROVIDER,TWO*" comes from the secondary provider added
            // at creation.
            Assert.Equal(new object[] { "11", "MENTAL HEALTH", "1", "0905", "60", "C", "1", "3", "1", "12~PROVIDER,TWO*", "1~31~YOUTH SUICIDE PREVENTION*" },
                Stored("CommunityActivity", "Provider", "Program", "TypeofContact", "StartTime", "Time", "Target", "Location", "CommunityofService", "ActivityCode", "SecondaryProviders", "POVs"));
        }

        [Fact]
        public void CommunitySaveWithoutPovIsRefusedWithTheCodesMessage()
        {
            string message = null;
            OnCommunitySelector(s =>
            {
                Modal.Answer("frmCommunityDataEntry", e =>
                {
                    C<ComboBox>(e, "cbCommProgram").SelectedItem = "MENTAL HEALTH";
                    Pick("Activity", "COMMUNITY EDUCATION");
                    C<Button>(e, "cmdCommActivityCode").PerformClick();
                    C<TextBox>(e, "txtCommActivityTime").Text = "45";
                    Modal.Answer("Required", m => { message = Program.Get<string>(m, "msgbox_text"); C<Button>(m, "OK").PerformClick(); });
                    C<Button>(e, "cmdCommSave").PerformClick();
                    // Any "Continue?" prompt that closing the unsaved form raises is answered
                    // "Yes".
                    Modal.Answer("Continue?", "Yes");
                    e.Close();
                });
                C<Button>(s, "Add").PerformClick();
            });
            Assert.Equal("Required field POV is blank", message);
            // Refusing the save leaves the table empty.
            Assert.Equal(0, RpmsServer.Instance.Data.Tables["CommunityActivity"].Rows.Count);
        }

        [Fact]
        public void AdministrativeActivityIsAddedListedReopenedAndChanged()
        {
            frmMain f = Program.Start();
            bool hidden = false, debug = false;
            string[] listed = null;
            string comment = null;
            string[] refused = null;
            // A "Debug" message at a save is answered and counted, so the test fails instead of hanging.
            Action answerDebug = () => Modal.Answer("Debug", m => { debug = true; C<Button>(m, "OK").PerformClick(); });
            Modal.Answer("Administrative Activity", s =>
            {
                // As in the community test, Delete and Print are checked while the list is still
                // empty.
                hidden = !C<Button>(s, "Delete").Visible && !C<Button>(s, "Print").Visible;
                Modal.Answer("frmAdministrativeDataEntry", e =>
                {
                    C<ComboBox>(e, "cbAdministrativeProgram").SelectedItem = "SOCIAL SERVICES";
                    Pick("Primary Problem/POV", "ADMINISTRATIVE");
                    C<Button>(e, "cmdProblem").PerformClick();
                    C<TextBox>(e, "txtProviderNarrative").Text = "Quarterly planning";
                    Pick("Activity", "STAFF MEETING");
                    C<Button>(e, "cmdAdministrativeActivityCode").PerformClick();
                    C<TextBox>(e, "txtAdministrativeActivityTime").Text = "30";
                    C<RichTextBox>(e, "rtbAdministrativeComment").Text = "Budget review";
                    answerDebug();
                    C<Button>(e, "cmdAdministrativeSave").PerformClick();
                });
                C<Button>(s, "Add").PerformClick();
                // The list is read right after the first save, before the time changes to 60 and
                // then 90.
                listed = Row(s);
                C<ListView>(s, "lvwRecords").Items[0].Selected = true;
                // A save the server refuses keeps the entries and the record id.
                Modal.Answer("frmAdministrativeDataEntry", e =>
                {
                    // The saved row is copied and removed so the server refuses the update. It is
                    // put back after the save so the next Edit finds the record.
                    DataTable admin = RpmsServer.Instance.Data.Tables["AdminActivity"];
                    object[] record = admin.Rows[0].ItemArray;
                    admin.Rows.Clear();
                    C<TextBox>(e, "txtAdministrativeActivityTime").Text = "60";
                    Modal.Answer("Continue?", m => { refused = new[] { C<TextBox>(e, "txtAdministrativeActivityTime").Text, clsAdministrativeDataEntry.sAmhRec }; C<Button>(m, "Yes").PerformClick(); });
                    answerDebug();
                    C<Button>(e, "cmdAdministrativeSave").PerformClick();
                    admin.Rows.Add(record);
                });
                C<Button>(s, "Edit").PerformClick();
                C<ListView>(s, "lvwRecords").Items[0].Selected = true;
                Modal.Answer("frmAdministrativeDataEntry", e =>
                {
                    comment = C<RichTextBox>(e, "rtbAdministrativeComment").Text;
                    C<TextBox>(e, "txtAdministrativeActivityTime").Text = "90";
                    C<RichTextBox>(e, "rtbAdministrativeComment").Text = "Budget review | staffing";
                    answerDebug();
                    C<Button>(e, "cmdAdministrativeSave").PerformClick();
                });
                C<Button>(s, "Edit").PerformClick();
                C<Button>(s, "cmdClose").PerformClick();
            });
            // As frmMain's "Administrative Activities" branch does; the tree has no such node.
            clsSystemVariables.sCaller = "Administrative Activity";
            f.OpenDialog(new frmRecordSelector());
            Program.Stop(f);

            Assert.True(hidden);
            // A "Debug" message at any of the three saves would have set this flag.
            Assert.False(debug);
            Assert.Equal(new[] { "1", "SOCIAL SERVICES", "STAFF MEETING", "PROVIDER,ONE", "30" }, listed);
            Assert.Equal("Budget review", comment);
            Assert.Equal(new[] { "60", "1" }, refused);
            // Time "90" and the comment with " | " come from the last edit, which overwrote the 30
            // minutes and "Budget review".
            Assert.Equal(new object[] { "SOCIAL SERVICES", "11", "3", "Quarterly planning", "3", "90", "1", "1", "Budget review | staffing" },
                Stored("AdminActivity", "Program", "Provider", "Problem", "ProviderNarrative", "ActivityCode", "Time", "Location", "Community", "Comment"));
        }

        /// <summary>The server refuses to update a record it no longer holds: the form does not call that saved.</summary>
        [Fact]
        public void FailedSaveIsNotReportedAsSaved()
        {
            bool asked = false;
            string[] kept = null;
            OnCommunitySelector(s =>
            {
                AddCommunityActivity(s);
                Open(s, "Edit", e =>
                {
                    // With the table emptied, the server no longer holds record 1 when the save
                    // tries to update it.
                    RpmsServer.Instance.Data.Tables["CommunityActivity"].Rows.Clear();
                    // The notes and record id are read while the prompt is open, which shows the
                    // form kept them after the refused save.
                    Modal.Answer("Continue?", m => { asked = true; kept = new[] { C<RichTextBox>(e, "rtbNotes").Text, clsCommunityDataEntry.sAmhRec }; C<Button>(m, "Yes").PerformClick(); });
                    C<Button>(e, "cmdCommSave").PerformClick();
                });
            });
            Assert.True(asked);
            Assert.Equal(new[] { "Met the school board.", "1" }, kept);
            // The server's refusal is left in clsError.sErrorString as a "0~" prefix followed by
            // the message.
            Assert.Equal("0~Community activity 1 does not exist", clsError.sErrorString);
        }

        [Fact]
        public void ViewShowsTheRecordLockedAndClosesWithoutAsking()
        {
            bool locked = false;
            string community = null;
            OnCommunitySelector(s =>
            {
                AddCommunityActivity(s);
                Open(s, "View", e =>
                {
                    // Locked means both the save button and the community entry group are
                    // disabled.
                    locked = !C<Button>(e, "cmdCommSave").Enabled && !C<GroupBox>(e, "gbCommunityEntry").Enabled;
                    community = C<ListView>(e, "lvwCommunityofService").Items[0].SubItems[1].Text;
                    // No "Continue?" handler is set up before this close.
                    e.Close();
                });
            });
            Assert.True(locked);
            Assert.Equal("MESA VERDE", community);
        }
    }
}
