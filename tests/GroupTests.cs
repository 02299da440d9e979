/*
 * Drives Visit Encounters > Group Encounters through the record selector and the group form and
 * checks the rows stored in the server's GroupEncounter, Visit and PccVisit tables. Each test runs
 * inside Selector, which starts the program, opens the selector from the tree, runs the test's
 * steps on it and stops the program. Every modal dialog is answered by a callback queued before
 * the click that shows it; errors inside those callbacks are kept in one static field and rethrown
 * once the program has stopped. AddGroup builds the same two-patient group for most tests, which
 * then view, edit, duplicate, print or delete it, or open the patient's visit from Visit
 * Encounters > One Patient.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>Visit Encounters > Group Encounters: the record selector and the group form.</summary>
    public class GroupTests
    {
        /// <summary>
        /// Group form titles are this prefix plus the mode ("Add", "View" or "Edit") and " Group
        /// Encounter"; Answer matches dialogs by the whole title.
        /// </summary>
        const string Entry = "Group Encounter Data Entry - ";

        /// <summary>
        /// Reads the server's DataSet directly, so assertions check what was stored and not what
        /// the forms show.
        /// </summary>
        static DataTable Stored(string table) { return RpmsServer.Instance.Data.Tables[table]; }
        static T C<T>(Form f, string name) { return Program.Get<T>(f, name); }
        /// <summary>A control of a form, its tab shown.</summary>
        static T Shown<T>(Form f, string name) where T : Control
        {
            // Walks from the control up through its parents and selects every tab page met on the
            // way, so the control sits on the shown tab, as for a user, before it is read or
            // clicked.
            T t = Program.Get<T>(f, name);
            for (Control c = t; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return t;
        }
        static void Click(Form f, string name) { Shown<Button>(f, name).PerformClick(); }
        static ListViewItem Row(ListView lv, string text)
        {
            // Matches a row when any of its columns shows the text exactly; First throws when none
            // does.
            return lv.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text));
        }

        /// <summary>
        /// The first exception raised inside an Answer callback; Selector resets it at the start
        /// and rethrows it after stopping the program.
        /// </summary>
        static Exception failure;

        /// <summary>As Modal.Answer; an error in act closes the dialog and fails the test.</summary>
        static void Answer(string title, Action<Form> act)
        {
            // Catching here and closing the dialog lets the click that opened it return, so the
            // remaining steps and Program.Stop still run; later errors are dropped so the first
            // cause is the one reported.
            Modal.Answer(title, d => { try { act(d); } catch (Exception ex) { failure = failure ?? ex; d.Close(); } });
        }

        /// <summary>Opens Group Encounters from the main tree, runs act on the record selector, closes it, then runs after on the main window.</summary>
        static void Selector(Action<Form> act, Action<frmMain> after = null)
        {
            failure = null;
            frmMain f = Program.Start();
            // The selector opens modally from OpenNode, so its answer is queued first; closing it
            // lets OpenNode return and the after step run.
            Answer("Group Encounter", s => { act(s); s.Close(); });
            Program.OpenNode(f, "Group Encounters");
            if (after != null) after(f);
            Program.Stop(f);
            // The original exception becomes the inner one, so its stack trace still points at the
            // failing step.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Opens the selected list row with the selector's button; act runs on the group form.</summary>
        static void Open(Form s, string button, string mode, Action<Form> act)
        {
            ListView lv = C<ListView>(s, "lvwRecords");
            // Selects the last row, which is the group created most recently.
            lv.Items[lv.Items.Count - 1].Selected = true;
            // The form's title follows its mode; Duplicate opens it in "Add" mode.
            Answer(Entry + mode + " Group Encounter", act);
            Click(s, button);
        }

        /// <summary>Opens the Add group form from the selector, runs act on it, then closes it unsaved.</summary>
        static void OnNewGroupForm(Form s, Action<Form> act)
        {
            Answer(Entry + "Add Group Encounter", g =>
            {
                act(g);
                // Closing an unsaved group form asks "Continue?", so Yes is queued before the
                // close click.
                Modal.Answer("Continue?", "Yes");
                Click(g, "cmdGroupClose");
            });
            Click(s, "cmdAdd");
        }

        /// <summary>Selects the row showing text in the search dialog the next click opens, then OK.</summary>
        static void Pick(string title, string text)
        {
            Answer(title, d =>
            {
                Row(Modal.Find<ListView>(d, "lvwSearch"), text).Selected = true;
                // Where the dialog shows a ">" button, the selected row is first moved to its
                // picked list; otherwise OK returns the selected search row.
                if (Modal.Find<Button>(d, ">").Visible) Modal.Find<Button>(d, ">").PerformClick();
                Modal.Find<Button>(d, "OK").PerformClick();
            });
        }

        static void ShowPatient(Form g, int index)
        {
            ListView pat = Shown<ListView>(g, "lvwGroupPatientDataPat");
            pat.Items[index].Selected = true;
            // Selecting a row does not raise DoubleClick, so the handler is called by name with
            // the list as sender, which loads the selected patient into the patient data panel;
            // index 1 is the second patient added, patient 1002.
            Program.Call(g, "lvwGroupPatientDataPat_DoubleClick", pat, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a group with DOE,JANE and DOE,JOHN, a POV, a CPT (quantity 2, modifier 25) through
        /// cptSelector and an education topic; JOHN gets his own note, time and comment; saved and signed.
        /// </summary>
        static void AddGroup(Form s)
        {
            Answer(Entry + "Add Group Encounter", g =>
            {
                C<ComboBox>(g, "cbGroupProgram").SelectedItem = "MENTAL HEALTH";
                C<TextBox>(g, "txtGroupName").Text = "COPING SKILLS";
                // Each Pick only queues the dialog answer; the click on the next line opens the
                // dialog.
                Pick("Activity", "GROUP TREATMENT");
                Click(g, "cmdGroupActivity");
                C<TextBox>(g, "txtGroupActivityTime").Text = "60";
                Pick("POV", "F41.1");
                Click(g, "cmdAddGroupPOV");
                C<RichTextBox>(g, "rtbSOAP").Text = "Group practised coping skills.";
                Answer("CPT Code", d =>
                {
                    Row(Modal.Find<ListView>(d, "lvwSearch"), "90853").Selected = true;
                    Modal.Find<TextBox>(d, "txtQuantity").Text = "2";
                    // Modifier index 1 is the one the View test later reads as "25" in the CPT
                    // list.
                    Modal.Find<ComboBox>(d, "cbModifier1").SelectedIndex = 1;
                    Modal.Find<Button>(d, ">").PerformClick();
                    Modal.Find<Button>(d, "OK").PerformClick();
                });
                Click(g, "cmdGroupAddCPT");
                // The name search "DOE" finds the two seeded patients; each is selected and added
                // on its own, giving the stored Patients value "1001*1002*".
                Answer("Select Multiple Patients", p =>
                {
                    Modal.Find<TextBox>(p, "txtPat").Text = "DOE";
                    Modal.Find<Button>(p, "cmdDisplay").PerformClick();
                    foreach (ListViewItem i in Modal.Find<ListView>(p, "lvwPatList").Items)
                    {
                        i.Selected = true;
                        Modal.Find<Button>(p, "cmdAdd").PerformClick();
                    }
                    Modal.Find<Button>(p, "cmdOK").PerformClick();
                });
                Click(g, "cmdGroupAddPatients");
                // Add opens the education entry; its topic, time and OK are filled before the
                // group is saved.
                Click(g, "cmdGroupEducationAdd");
                Pick("Education Topic", "ANXIETY-COPING SKILLS");
                Click(g, "cmdGroupEduTopic");
                C<TextBox>(g, "txtGroupEduTime").Text = "20";
                Click(g, "cmdGroupEduOK");
                ShowPatient(g, 1);
                // Note, time and comment entered here belong to patient 1002 only; patient 1001
                // keeps the group's note.
                C<RichTextBox>(g, "rtbGroupPatientDataSOAP").Text = "John led the role play.";
                C<TextBox>(g, "txtTimeinGroup").Text = "45";
                C<RichTextBox>(g, "rtbGroupPatientDataComment").Text = "Next group in 1 week.";
                Click(g, "cmdGroupPatientDataOK");
                // Saving asks whether to sign and then asks for the signature code; both answers
                // are queued before the save click because both dialogs appear during it.
                Modal.Answer("Sign?", "Yes");
                Answer("Note Electronic Signature", e =>
                {
                    Modal.Find<TextBox>(e, "txtElectronicSignature").Text = "ONE123";
                    Modal.Find<Button>(e, "OK").PerformClick();
                });
                Click(g, "cmdGroupSave");
            });
            Click(s, "cmdAdd");
        }

        /// <summary>The patients' visits of groups (the seed's own visits have no group).</summary>
        static DataRow[] GroupVisits() { return Stored("Visit").Select().Where(v => Convert.ToString(v["GroupName"]) != "").ToArray(); }
        /// <summary>
        /// Single fails if the patient has no group visit or several, as after a duplicate, where
        /// tests use Last instead.
        /// </summary>
        static DataRow Visit(string patient) { return GroupVisits().Single(v => (string)v["Patient"] == patient); }

        [Fact]
        public void AddedGroupIsSavedWithItsPatientsSignedAndListed()
        {
            int listed = 0;
            Selector(s => { AddGroup(s); listed = C<ListView>(s, "lvwRecords").Items.Count; });

            Assert.Equal(1, listed);
            DataRow g = Stored("GroupEncounter").Rows[0];
            Assert.Equal("COPING SKILLS", g["GroupName"]);
            // A signed, saved group stores "11" in Signed, and each patient's visit stores the
            // same value.
            Assert.Equal("11", g["Signed"]);
            Assert.Equal("101~90853~GROUP PSYCHOTHERAPY~2~1~*", g["CPT"]);
            Assert.StartsWith("ANXIETY-COPING SKILLS~20~GROUP-NO ASSESSMENT~", (string)g["Education"]);
            // Patients are stored as patient numbers, each followed by "*".
            Assert.Equal("1001*1002*", g["Patients"]);
            // The save creates one visit per patient, each with the group's name.
            Assert.Equal(2, GroupVisits().Length);
            Assert.Equal("John led the role play.", Visit("1002")["ProgressNotes"]);
            Assert.Equal("45", Visit("1002")["TimeInGroup"]);
            Assert.Equal("Group practised coping skills.", Visit("1001")["ProgressNotes"]);
            // The group's POV is copied into each patient's visit.
            Assert.Equal("8~F41.1~GENERALIZED ANXIETY DISORDER*", Visit("1001")["POVs"]);
            // Each visit stores the group's CPT in the visit's own field layout, not in the
            // group's.
            Assert.Equal("101~2~GROUP PSYCHOTHERAPY~~~~1~*", Visit("1001")["CPT"]);
            Assert.Equal("11", Visit("1001")["Signed"]);
            // One PCC visit is stored per patient visit.
            Assert.Equal(2, Stored("PccVisit").Rows.Count);
        }

        [Fact]
        public void ViewedGroupShowsAllOfIt()
        {
            string name = null, pov = null, mod = null, topic = null, note = null, time = null;
            int patients = 0;
            bool saveEnabled = true;
            Selector(s =>
            {
                AddGroup(s);
                Open(s, "cmdView", "View", g =>
                {
                    name = C<TextBox>(g, "txtGroupName").Text;
                    pov = C<ListView>(g, "lvwGroupPOV").Items[0].SubItems[1].Text;
                    mod = C<ListView>(g, "lvwGroupCPT").Items[0].SubItems[5].Text;
                    topic = C<ListView>(g, "lvwGroupEducation").Items[0].SubItems[1].Text;
                    patients = C<ListView>(g, "lvwGroupPatients").Items.Count;
                    ShowPatient(g, 1);
                    note = C<RichTextBox>(g, "rtbGroupPatientDataSOAP").Text;
                    time = C<TextBox>(g, "txtTimeinGroup").Text;
                    // In View mode the save button is disabled, so nothing can be stored.
                    saveEnabled = C<Button>(g, "cmdGroupSave").Enabled;
                    Click(g, "cmdGroupClose");
                });
            });
            Assert.Equal(new[] { "COPING SKILLS", "F41.1", "25", "ANXIETY-COPING SKILLS", "John led the role play.", "45" }, new[] { name, pov, mod, topic, note, time });
            Assert.Equal(2, patients);
            Assert.False(saveEnabled);
        }

        [Fact]
        public void EditedGroupKeepsItsVisits()
        {
            Selector(s =>
            {
                AddGroup(s);
                Open(s, "cmdEdit", "Edit", g =>
                {
                    C<TextBox>(g, "txtGroupName").Text = "COPING SKILLS II";
                    // Saving an already saved group shows a "Message" box, answered OK before the
                    // save click.
                    Modal.Answer("Message", "OK");
                    Click(g, "cmdGroupSave");
                });
            });
            Assert.Equal("COPING SKILLS II", Stored("GroupEncounter").Rows[0]["GroupName"]);
            // Editing updates both visits in place: there are still two, and patient 1002's own
            // note and time are kept while the new group name reaches them.
            Assert.Equal(2, GroupVisits().Length);
            Assert.Equal("John led the role play.", Visit("1002")["ProgressNotes"]);
            Assert.Equal("45", Visit("1002")["TimeInGroup"]);
            Assert.Equal("COPING SKILLS II", Visit("1001")["GroupName"]);
        }

        [Fact]
        public void DuplicatedGroupIsANewGroupOnAnotherDate()
        {
            // Yesterday at 10 o'clock, so the stored date gets a time part of ".10".
            DateTime yesterday = DateTime.Today.AddDays(-1).AddHours(10);
            int listed = 0;
            Selector(s =>
            {
                AddGroup(s);
                Open(s, "cmdDuplicate", "Add", g =>
                {
                    C<DateTimePicker>(g, "dtpGroupEncDt").Value = yesterday;
                    // Answering No to signing leaves the copy's Signed field empty.
                    Modal.Answer("Sign?", "No");
                    Click(g, "cmdGroupSave");
                });
                listed = C<ListView>(s, "lvwRecords").Items.Count;
            });
            Assert.Equal(2, listed);
            DataRow copy = Stored("GroupEncounter").Rows[1];
            // The date is stored as year minus 1700, then month and day, then "." and the hour, so
            // a year of 2000 would start with "300".
            Assert.Equal((yesterday.Year - 1700).ToString() + yesterday.ToString("MMdd") + ".10", copy["Date"]);
            Assert.Equal("", Convert.ToString(copy["Signed"]));
            // The copy gets new visits for both patients, four group visits in all.
            Assert.Equal(4, GroupVisits().Length);
            DataRow johnCopy = GroupVisits().Last(v => (string)v["Patient"] == "1002");
            // The copy's visit for patient 1002 has the group note and plain CPT: notes entered
            // per patient in the original are not carried into the copy.
            Assert.Equal("Group practised coping skills.", johnCopy["ProgressNotes"]);
            Assert.Equal("101~2~GROUP PSYCHOTHERAPY~~~~1~*", johnCopy["CPT"]);
        }

        /// <summary>The full form shows the patients' notes, the suppressed one does not.</summary>
        [Fact]
        public void PrintedEncounterFormShowsTheGroupAndItsPatients()
        {
            string[] full = null, suppressed = null;
            Selector(s =>
            {
                AddGroup(s);
                // Print acts on the selected row, so one selection serves both passes.
                C<ListView>(s, "lvwRecords").Items[0].Selected = true;
                foreach (string type in new[] { "Full", "Suppressed" })
                {
                    // Each pass queues the form type choice and the report answer before clicking
                    // Print.
                    Answer("Select Encounter Form", e =>
                    {
                        Modal.Find<ComboBox>(e, "cbEncounterFormType").SelectedItem = type;
                        Modal.Find<Button>(e, "OK").PerformClick();
                    });
                    Answer("Print Encounter Group", r =>
                    {
                        // The report dataset's "Report" table holds one printed line per row, in
                        // column 0.
                        string[] lines = ((frmReportGeneric)r).ds.Tables["Report"].Select().Select(x => (string)x[0]).ToArray();
                        if (type == "Full") full = lines; else suppressed = lines;
                        r.Close();
                    });
                    Click(s, "cmdPrint");
                }
            });
            Assert.Contains("Patient: DOE,JOHN  Chart: 100002  Time in group: 45", full);
            Assert.Contains("  Note: John led the role play.", full);
            Assert.Contains("CPT: 90853 GROUP PSYCHOTHERAPY x2", suppressed);
            // The suppressed form drops every line containing "Note", while the CPT line and its
            // quantity remain.
            Assert.DoesNotContain(suppressed, l => l.Contains("Note"));
        }

        /// <summary>No to the first question keeps everything; Yes to both removes the group and its visits.</summary>
        [Fact]
        public void DeletedGroupGoesWithItsPatientsVisits()
        {
            int kept = 0, left = -1;
            Selector(s =>
            {
                AddGroup(s);
                C<ListView>(s, "lvwRecords").Items[0].Selected = true;
                // Answering No to the first question must leave the group and both visits.
                Modal.Answer("Are You Sure", "No");
                Click(s, "cmdDelete");
                kept = Stored("GroupEncounter").Rows.Count + GroupVisits().Length;
                C<ListView>(s, "lvwRecords").Items[0].Selected = true;
                // Yes to the first question brings a second "Are You Sure"; its answer is queued
                // inside the first callback so it is waiting before Yes is clicked.
                Answer("Are You Sure", d => { Modal.Answer("Are You Sure", "Yes"); Modal.Find<Button>(d, "Yes").PerformClick(); });
                Click(s, "cmdDelete");
                left = C<ListView>(s, "lvwRecords").Items.Count;
            });
            // One group row plus two visits.
            Assert.Equal(3, kept);
            Assert.Equal(0, left);
            Assert.Equal(0, Stored("GroupEncounter").Rows.Count + GroupVisits().Length);
        }

        /// <summary>A code found by its search text, with a quantity and two modifiers, reaches the group CPT list.</summary>
        [Fact]
        public void CptSelectorReturnsCodesWithQuantityAndModifiers()
        {
            string[] cpt = null;
            Selector(s =>
            {
                OnNewGroupForm(s, g =>
                {
                    Answer("CPT Code", d =>
                    {
                        // A partial code typed in the search box; the search leaves one row, whose
                        // count is recorded first.
                        Modal.Find<TextBox>(d, "txtSearchString").Text = "9084";
                        Modal.Find<Button>(d, "Search").PerformClick();
                        ListView found = Modal.Find<ListView>(d, "lvwSearch");
                        found.Items[0].Selected = true;
                        Modal.Find<TextBox>(d, "txtQuantity").Text = "3";
                        Modal.Find<ComboBox>(d, "cbModifier1").SelectedIndex = 3;
                        Modal.Find<ComboBox>(d, "cbModifier2").SelectedIndex = 2;
                        Modal.Find<Button>(d, ">").PerformClick();
                        cpt = new[] { found.Items.Count.ToString() };
                        Modal.Find<Button>(d, "OK").PerformClick();
                    });
                    Click(g, "cmdGroupAddCPT");
                    cpt = cpt.Concat(C<ListView>(g, "lvwGroupCPT").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text)).ToArray();
                });
            });
            // After the search result count come the columns of the group's CPT row, including the
            // quantity and the two chosen modifiers.
            Assert.Equal(new[] { "1", "102", "90846", "FAMILY PSYTX W/O PATIENT", "3", "3", "GT", "2", "59" }, cpt);
            // The form is closed unsaved, so no group is stored.
            Assert.Equal(0, Stored("GroupEncounter").Rows.Count);
        }

        /// <summary>Delete removes the selected CPT code, not the first.</summary>
        [Fact]
        public void CptDeleteButtonRemovesTheSelectedCode()
        {
            string[] left = null;
            Selector(s =>
            {
                OnNewGroupForm(s, g =>
                {
                    Answer("CPT Code", d =>
                    {
                        ListView found = Modal.Find<ListView>(d, "lvwSearch");
                        foreach (string code in new[] { "90853", "90846" })
                        {
                            Row(found, code).Selected = true;
                            Modal.Find<Button>(d, ">").PerformClick();
                        }
                        Modal.Find<Button>(d, "OK").PerformClick();
                    });
                    Click(g, "cmdGroupAddCPT");
                    ListView cpt = C<ListView>(g, "lvwGroupCPT");
                    // The second row is selected, so Delete must remove it and leave the first
                    // code.
                    cpt.Items[1].Selected = true;
                    Modal.Answer("Are You Sure", "Yes");
                    Click(g, "cmdGroupDeleteCPT");
                    left = cpt.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                });
            });
            Assert.Equal(new[] { "90853" }, left);
        }

        /// <summary>Right-click on the clinic, then Clear in its menu, empties that list only.</summary>
        [Fact]
        public void ContextMenuClearEmptiesTheRightClickedList()
        {
            int clinics = -1, locations = -1, providers = -1;
            Selector(s =>
            {
                OnNewGroupForm(s, g =>
                {
                    C<ComboBox>(g, "cbGroupProgram").SelectedItem = "MENTAL HEALTH";
                    // OnMouseDown is called with a right button press on the clinic list so the
                    // context menu's Delete item acts on that list.
                    Program.Call(C<ListView>(g, "lvwGroupClinic"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    C<ToolStripMenuItem>(g, "tsmDelete").PerformClick();
                    clinics = C<ListView>(g, "lvwGroupClinic").Items.Count;
                    locations = C<ListView>(g, "lvwGroupEncLoc").Items.Count;
                    providers = C<ListView>(g, "lvwGroupPP").Items.Count;
                });
            });
            // After the program is chosen each of the three lists holds one entry; only the clinic
            // list is emptied.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { clinics, locations, providers });
        }

        [Fact]
        public void SaveRefusesAGroupWithoutItsRequiredData()
        {
            bool asked = false;
            Selector(s =>
            {
                OnNewGroupForm(s, g =>
                {
                    Answer("Required", d => { asked = true; Modal.Find<Button>(d, "OK").PerformClick(); });
                    // An empty Add form lacks the required data, so the save shows "Required" and
                    // stores nothing.
                    Click(g, "cmdGroupSave");
                });
            });
            Assert.True(asked);
            Assert.Equal(0, Stored("GroupEncounter").Rows.Count);
        }

        /// <summary>
        /// A patient whose visit is gone gets the group data on reload, the patients after him keep
        /// their own, and the save gives him a new visit linked to the group.
        /// </summary>
        [Fact]
        public void PatientWithoutVisitOnReloadGetsTheGroupData()
        {
            string[] shown = null;
            Selector(s =>
            {
                AddGroup(s);
                // Deletes patient 1001's visit directly through the server, the record number
                // following "^", while the group still lists that visit.
                RpmsServer.Instance.Execute("AMHG DELETE MHSS RECORD^" + Visit("1001")["BMXIEN"], null);
                Open(s, "cmdEdit", "Edit", g =>
                {
                    // Patient 0, whose visit is gone, shows the group note; patient 1, loaded
                    // after it, shows his own note.
                    ShowPatient(g, 0);
                    string jane = C<RichTextBox>(g, "rtbGroupPatientDataSOAP").Text;
                    Click(g, "cmdGroupPatientDataCancel");
                    ShowPatient(g, 1);
                    shown = new[] { jane, C<RichTextBox>(g, "rtbGroupPatientDataSOAP").Text };
                    Click(g, "cmdGroupPatientDataCancel");
                    Modal.Answer("Message", "OK");
                    Click(g, "cmdGroupSave");
                });
            });
            Assert.Equal(new[] { "Group practised coping skills.", "John led the role play." }, shown);
            Assert.Equal("8~F41.1~GENERALIZED ANXIETY DISORDER*", Visit("1001")["POVs"]);
            // The save gives patient 1001 a new visit with the group's POV, and its BMXIEN
            // followed by "*" appears in the group's Recs field.
            Assert.Contains((string)Visit("1001")["BMXIEN"] + "*", (string)Stored("GroupEncounter").Rows[0]["Recs"]);
        }

        /// <summary>
        /// The copy of a group stored with other clinic, type of contact, location and community than
        /// the program's site defaults shows and keeps the group's own.
        /// </summary>
        [Fact]
        public void DuplicatedGroupKeepsTheGroupsClinicContactLocationAndCommunity()
        {
            string[] shown = null;
            Selector(s =>
            {
                AddGroup(s);
                DataRow g = Stored("GroupEncounter").Rows[0];
                // The stored group is changed to values unlike the program's site defaults before
                // it is duplicated, so the copy's values can only have come from the group.
                g["Clinic"] = g["TypeofContact"] = g["Location"] = "2";
                g["Community"] = "3";
                Open(s, "cmdDuplicate", "Add", d =>
                {
                    shown = new[] { "lvwGroupClinic", "lvwGroupTypeofContact", "lvwGroupEncLoc", "lvwGroupCommServ" }
                        .Select(n => string.Join(",", C<ListView>(d, n).Items.Cast<ListViewItem>().Select(i => i.Text))).ToArray();
                    Modal.Answer("Sign?", "No");
                    Click(d, "cmdGroupSave");
                });
            });
            Assert.Equal(new[] { "2", "2", "2", "3" }, shown);
            DataRow copy = Stored("GroupEncounter").Rows[1];
            Assert.Equal(new object[] { "2", "2", "2", "3" }, new[] { copy["Clinic"], copy["TypeofContact"], copy["Location"], copy["Community"] });
            DataRow johnCopy = GroupVisits().Last(v => (string)v["Patient"] == "1002");
            // Visit fields hold the code, then "~" and further text; Split keeps the code before
            // the first "~".
            Assert.Equal(new[] { "2", "3" }, new[] { johnCopy["EncounterClinic"], johnCopy["CommunityofService"] }.Select(x => ((string)x).Split('~')[0]));
        }

        /// <summary>Visit Encounters > One Patient lists and views a patient's visit of a signed group, edited, as any visit: signed, by names and codes, with its activity and note.</summary>
        [Fact]
        public void EditedSignedGroupsVisitIsListedSignedByNamesAndCodes()
        {
            string[] row = null;
            string text = null;
            Selector(s =>
            {
                AddGroup(s);
                Open(s, "cmdEdit", "Edit", g =>
                {
                    C<TextBox>(g, "txtGroupName").Text = "COPING SKILLS II";
                    Modal.Answer("Message", "OK");
                    Click(g, "cmdGroupSave");
                });
            }, f =>
            {
                // Runs on the main window after the group selector has closed, on the visit list
                // of the first patient.
                Program.SelectPatient(f, "DOE,JANE");
                Answer("Visit - DOE,JANE", v =>
                {
                    // The visit list row is found by the BMXIEN of patient 1001's group visit.
                    ListViewItem item = Row(C<ListView>(v, "lvwRecords"), (string)Visit("1001")["BMXIEN"]);
                    row = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray();
                    item.Selected = true;
                    Modal.Answer("Encounter Wellness Display", d => { text = Modal.Find<RichTextBox>(d, "rtbResult").Text; d.Close(); });
                    Click(v, "cmdView");
                    v.Close();
                });
                Program.OpenNode(f, "Visits One Patient");
            });
            // Columns 4 to 7 show the primary provider, program, POV and the signed flag.
            Assert.Equal(new[] { "PROVIDER,ONE", "MENTAL HEALTH", "F41.1", "Y" }, row.Skip(4).Take(4));
            Assert.Contains("Primary Provider: PROVIDER,ONE", text);
            Assert.Contains("POV: F41.1", text);
            Assert.Contains("Activity: 12 GROUP TREATMENT", text);
            Assert.Contains("Progress Notes: Group practised coping skills.", text);
        }

        /// <summary>
        /// A group's patient visit edited in the visit form (One Patient > Edit) shows and keeps its POVs, activity,
        /// note and comment, and stays its group's: the group form shows the patient's POV, note and time, and its save still updates the visit.
        /// </summary>
        [Fact]
        public void GroupsVisitEditedInTheVisitFormStaysTheGroups()
        {
            string[] loaded = null, saved = null, shown = null;
            // AddGroup runs on the selector, which is then closed before the visit steps start.
            Selector(AddGroup, f =>
            {
                Program.SelectPatient(f, "DOE,JOHN");
                Answer("Visit - DOE,JOHN", v =>
                {
                    Row(C<ListView>(v, "lvwRecords"), (string)Visit("1002")["BMXIEN"]).Selected = true;
                    Answer(VisitTests.VisitForm, e =>
                    {
                        loaded = new[] { C<ListView>(e, "dsm5list").Items[0].SubItems[1].Text, C<ListView>(e, "lvwActivity").Items[0].SubItems[1].Text,
                            C<RichTextBox>(e, "rtbSoap").Text, C<RichTextBox>(e, "rtbCommentAppointment").Text };
                        C<TextBox>(e, "txtChiefComplaint").Text = "Anger at work";
                        Modal.Answer("Message", "OK");
                        // The visit form save shows a "Message" box and then asks for a PCC visit,
                        // whose first row is chosen.
                        Modal.Answer("Select PCC Visit", p => { Modal.Find<ListView>(p, "lvwPCCVisit").Items[0].Selected = true; Modal.Find<Button>(p, "OK").PerformClick(); });
                        Click(e, "cmdSave");
                    });
                    Click(v, "cmdEdit");
                    v.Close();
                });
                Program.OpenNode(f, "Visits One Patient");
                // After the visit form save, the visit keeps the group's POV, activity and group
                // name beside the new chief complaint.
                saved = new[] { "ChiefComplaint", "POVs", "Activity", "GroupName" }.Select(x => (string)Visit("1002")[x]).ToArray();
                // A second Group Encounters selector is opened from the tree below, so its answer
                // is queued first.
                Answer("Group Encounter", s =>
                {
                    Open(s, "cmdEdit", "Edit", g =>
                    {
                        ShowPatient(g, 1);
                        shown = new[] { C<ListView>(g, "lvwGroupPatientDataPOV").Items[0].SubItems[1].Text, C<RichTextBox>(g, "rtbGroupPatientDataSOAP").Text, C<TextBox>(g, "txtTimeinGroup").Text };
                        // The time in group is changed so the check below can show that the group
                        // save still writes to this visit.
                        C<TextBox>(g, "txtTimeinGroup").Text = "50";
                        Click(g, "cmdGroupPatientDataOK");
                        Modal.Answer("Message", "OK");
                        Click(g, "cmdGroupSave");
                    });
                    s.Close();
                });
                Program.OpenNode(f, "Group Encounters");
            });
            Assert.Equal(new[] { "F41.1", "GROUP TREATMENT", "John led the role play.", "Next group in 1 week." }, loaded);
            Assert.Equal(new[] { "Anger at work", "8~F41.1~GENERALIZED ANXIETY DISORDER*", "12~12~GROUP TREATMENT", "COPING SKILLS" }, saved);
            Assert.Equal(new[] { "F41.1", "John led the role play.", "45" }, shown);
            // The group save changes only the time, to "50"; the note and next-appointment comment
            // from the visit are kept.
            Assert.Equal(new object[] { "John led the role play.", "Next group in 1 week.", "50" }, new[] { "ProgressNotes", "CommentNextAppointment", "TimeInGroup" }.Select(x => Visit("1002")[x]));
        }
    }
}
