/*
 * Drives visit encounters through the record selector for one patient and for all patients,
 * covering add, edit, view, print, signing, delete with its key checks, and PCC visit linking.
 * Most tests run inside InSelector, which selects a patient, arranges how the selector is handled,
 * then opens the tree node. Within that, each dialog's answer is arranged before the click that
 * opens it, so call order follows the order dialogs appear. Saved visits are read back from the
 * server's Visit table through Visit. Some tests change seeded data, such as a user's keys or site
 * parameters, through the seed callback given to Program.Start.
 */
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
        /// <summary>
        /// The title by which the visit form is answered. It is internal so other classes in the
        /// test assembly can use it too.
        /// </summary>
        internal const string VisitForm = "Visit Data Entry - Regular";

        static void SelectPatient(string name)
        {
            // Arranges the Select Patient dialog to take the given name and press Display. The
            // dialog opens later, from whatever the test does next.
            Modal.Answer("Select Patient", d =>
            {
                Modal.Find<TextBox>(d, "txtPat").Text = name;
                Modal.Find<Button>(d, "cmdDisplay").PerformClick();
            });
        }

        /// <summary>Answers the search dialog titled title with the rows whose first value is given.</summary>
        internal static void Pick(string title, params string[] values)
        {
            Modal.Answer(title, d =>
            {
                // Every row is set selected or not by whether its second column (SubItems[1]) is
                // one of the values, so any earlier selection is undone. Add is clicked only when
                // the dialog shows it; OK is clicked always.
                foreach (ListViewItem i in Modal.Find<ListView>(d, "lvwSearch").Items) i.Selected = values.Contains(i.SubItems[1].Text);
                if (Modal.Find<Button>(d, "cmdAdd").Visible) Modal.Find<Button>(d, "cmdAdd").PerformClick();
                Modal.Find<Button>(d, "cmdOK").PerformClick();
            });
        }

        internal static void Click(Form form, string button)
        {
            Modal.Find<Button>(form, button).PerformClick();
        }

        /// <summary>The n-th visit saved through the visit form (the seed's visits have no primary provider).</summary>
        internal static DataRow Visit(string n)
        {
            // Takes a 1-based number as a string, so "1" gives index 0 of the filtered rows. Rows
            // without a primary provider are skipped, so numbering counts only visits saved
            // through the form. ElementAtOrDefault returns null when there are fewer rows, and the
            // Assert.Null checks rely on that.
            return RpmsServer.Instance.Data.Tables["Visit"].Select().Where(r => RpmsServer.Get(r, "PrimaryProvider") != "").ElementAtOrDefault(int.Parse(n) - 1);
        }

        /// <summary>Program (bringing the site's location, clinic, contact and community), two POVs, an activity with its time and a CPT.</summary>
        static void FillVisit(Form v)
        {
            Modal.Find<ComboBox>(v, "cbProgram").SelectedItem = "MENTAL HEALTH";
            // Both POV codes are picked in one search and then added with dsm5add. The stored POVs
            // keep the order F32.9 then F41.1.
            Pick("POV", "F32.9", "F41.1");
            Click(v, "dsm5add");
            // Tab index 2 holds the activity, its time and the CPT fields.
            Modal.Find<TabControl>(v, "tcVisit").SelectedIndex = 2;
            Pick("Activity", "11");
            Click(v, "cmdActivity");
            // The time of 45 is what the edit test expects to be kept and what the required-field
            // test clears.
            Modal.Find<TextBox>(v, "txtActivityTime").Text = "45";
            Pick("CPT Code", "90834");
            Click(v, "cmdAddCPT");
        }

        /// <summary>Opens Visit Encounters > One Patient for SMITH,ALICE (no visits seeded) and runs act in the record selector, then closes it.</summary>
        internal static void InSelector(frmMain f, Action<Form> act)
        {
            // SMITH,ALICE is stored as patient 1003 in the checks. The patient dialog and the
            // selector's handling are both arranged before OpenNode opens the node, and the
            // selector is closed after act.
            SelectPatient("SMITH,ALICE");
            Modal.Answer("Visit - SMITH,ALICE", sel => { act(sel); sel.Close(); });
            Program.OpenNode(f, "Visits One Patient");
        }

        /// <summary>Add in the selector: fills and saves the visit form, answering the signature question.</summary>
        internal static void AddVisit(Form sel, string sign = "No", Action<Form> more = null)
        {
            // When cmdAdd opens the form, this answer fills it, runs the caller's extra steps,
            // answers Sign? with sign, and saves.
            Modal.Answer(VisitForm, v =>
            {
                FillVisit(v);
                if (more != null) more(v);
                Modal.Answer("Sign?", sign);
                Click(v, "cmdSave");
            });
            Click(sel, "cmdAdd");
        }

        /// <summary>Add, signing at the save with PROVIDER,ONE's code.</summary>
        static void AddSignedVisit(Form sel)
        {
            // Arranged before AddVisit so the signature code is ready when the Yes to Sign? asks
            // for it.
            Modal.Answer("Note Electronic Signature", d =>
            {
                Modal.Find<TextBox>(d, "txtElectronicSignature").Text = "ONE123";
                Click(d, "OK");
            });
            AddVisit(sel, "Yes");
        }

        static ListView Records(Form sel)
        {
            return Modal.Find<ListView>(sel, "lvwRecords");
        }

        /// <summary>Selects the first listed visit and clicks the button.</summary>
        internal static void OnFirst(Form sel, string button)
        {
            Records(sel).Items[0].Selected = true;
            Click(sel, button);
        }

        /// <summary>PROVIDER,ONE's keys.</summary>
        static void Keys(DataSet data, string keys)
        {
            // Replaces the Keys field of the User row with Duz 11. The keys are separated by
            // semicolons.
            data.Tables["User"].Select("Duz = '11'")[0]["Keys"] = keys;
        }

        /// <summary>Answers the message box titled title and keeps its text.</summary>
        internal static void Message(string title, Action<string> keep)
        {
            // The message text is read from the dialog's msgbox_text field before OK closes it.
            Modal.Answer(title, d => { keep(Program.Get<string>(d, "msgbox_text")); Click(d, "OK"); });
        }

        [Fact]
        public void AddVisitForOnePatientShowsItInTheList()
        {
            frmMain f = Program.Start();
            string[] row = null;
            InSelector(f, sel =>
            {
                AddVisit(sel);
                // The whole first row is copied as text while the selector is still open, since it
                // closes after this action.
                row = Records(sel).Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
            });

            DataRow v = Visit("1");
            // The first column is the visit's BMXIEN. Columns 2 to 7 follow, and column 7, N here,
            // is the signed flag that the signing test expects as Y.
            Assert.Equal(v["BMXIEN"], row[0]);
            Assert.Equal("1003", v["Patient"]);
            // Each POV is stored as a number, its code and its narrative, tilde-separated and
            // ended by an asterisk.
            Assert.Equal("9~F32.9~MAJOR DEPRESSIVE DISORDER*8~F41.1~GENERALIZED ANXIETY DISORDER*", v["POVs"]);
            Assert.StartsWith("1~1~90834 PSYTX W PT 45 MINUTES~", (string)v["CPT"]);
            Assert.Equal(new[] { "SMITH,ALICE", "MENTAL HEALTH", "PROVIDER,ONE", "MENTAL HEALTH", "F32.9, F41.1", "N" }, row.Skip(2).Take(6));
            Program.Stop(f);
        }

        [Fact]
        public void EditLoadsTheVisitAndSavesAnotherActivity()
        {
            frmMain f = Program.Start();
            string[] povs = null;
            InSelector(f, sel =>
            {
                AddVisit(sel);
                Modal.Answer(VisitForm, v =>
                {
                    // The POV codes are read from the reopened form, which shows the edit loaded
                    // the saved visit.
                    povs = Modal.Find<ListView>(v, "dsm5list").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                    Modal.Find<TabControl>(v, "tcVisit").SelectedIndex = 2;
                    // Activity 14 is picked to replace the 11 chosen at add.
                    Pick("Activity", "14");
                    Click(v, "cmdActivity");
                    Modal.Answer("Sign?", "No");
                    Click(v, "cmdSave");
                });
                OnFirst(sel, "cmdEdit");
            });

            Assert.Equal(new[] { "F32.9", "F41.1" }, povs);
            DataRow v1 = Visit("1");
            Assert.Equal("6~14~FAMILY TREATMENT", v1["Activity"]);
            // The time of 45 was kept from the add, and no second visit exists, so the edit
            // updated the first visit rather than adding one.
            Assert.Equal("45", v1["ActivityTime"]);
            Assert.Null(Visit("2"));
            Program.Stop(f);
        }

        /// <summary>Choosing a POV enables Edit; Edit and a double-click each change a narrative, which is saved.</summary>
        [Fact]
        public void PovNarrativeIsEditedThroughEditAndDoubleClick()
        {
            frmMain f = Program.Start();
            bool editEnabled = false;
            string kept = null;
            // Returns an action that arranges the Edit POV answer. It is called just before each
            // click that opens that dialog.
            Action<string> narrative = text => Modal.Answer("Edit POV", d =>
            {
                // A key typed over part of the narrative leaves the rest of it in the box.
                TextBox box = Modal.Find<TextBox>(d, "txtBox2");
                box.Select(0, 1);
                Program.Call(d, "txtBox2_KeyPress", box, new KeyPressEventArgs('G'));
                // kept is overwritten on each call, so after the second POV's dialog it holds that
                // POV's narrative, GENERALIZED ANXIETY DISORDER.
                kept = box.Text;
                box.Text = text;
                Click(d, "cmdOK");
            });
            InSelector(f, sel => AddVisit(sel, more: v =>
            {
                // Tab index 0 holds the POV list.
                Modal.Find<TabControl>(v, "tcVisit").SelectedIndex = 0;
                ListView povs = Modal.Find<ListView>(v, "dsm5list");
                povs.Items[0].Selected = true;
                // Read right after the first POV is selected, before any edit is made.
                editEnabled = Modal.Find<Button>(v, "dsm5edit").Enabled;
                narrative("DEPRESSION, EDITED");
                Click(v, "dsm5edit");
                povs.Items[0].Selected = false;
                povs.Items[1].Selected = true;
                narrative("ANXIETY, EDITED");
                // The first narrative goes through dsm5edit and the second through a double-click
                // on the list. Together they cover both ways of opening the dialog.
                Program.Call(povs, "OnDoubleClick", EventArgs.Empty);
            }));

            Assert.True(editEnabled);
            Assert.Equal("GENERALIZED ANXIETY DISORDER", kept);
            Assert.Equal("9~F32.9~DEPRESSION, EDITED*8~F41.1~ANXIETY, EDITED*", Visit("1")["POVs"]);
            Program.Stop(f);
        }

        [Fact]
        public void ViewShowsTheVisitAsText()
        {
            frmMain f = Program.Start();
            string text = null;
            InSelector(f, sel =>
            {
                // The note goes in rtbSoap, and the view shows it after Progress Notes:.
                AddVisit(sel, more: v => Modal.Find<RichTextBox>(v, "rtbSoap").Text = "Patient reports better sleep.");
                Modal.Answer("Encounter Wellness Display", d => { text = Modal.Find<RichTextBox>(d, "rtbResult").Text; d.Close(); });
                OnFirst(sel, "cmdView");
            });

            Assert.StartsWith("===========MENTAL HEALTH ENCOUNTER===========", text);
            Assert.Contains("POV: F41.1 GENERALIZED ANXIETY DISORDER", text);
            Assert.Contains("Progress Notes: Patient reports better sleep.", text);
            Program.Stop(f);
        }

        [Fact]
        public void PrintSuppressedEncounterFormLeavesOutTheNotes()
        {
            frmMain f = Program.Start();
            string report = null;
            InSelector(f, sel =>
            {
                AddVisit(sel, more: v => Modal.Find<RichTextBox>(v, "rtbSoap").Text = "Private note.");
                Modal.Answer("Select Encounter Form", d =>
                {
                    // Choosing Suppressed must leave the note out of the report, as the
                    // DoesNotContain check shows.
                    Modal.Find<ComboBox>(d, "cbEncounterFormType").SelectedItem = "Suppressed";
                    Click(d, "cmdOK");
                });
                // The expected title ends with clsPatient.sPatstat as it stands when this answer
                // is arranged.
                Modal.Answer("Print Encounter  " + clsPatient.sPatstat, r =>
                {
                    report = Program.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(r, "crvReportGeneric").ReportText;
                    r.Close();
                });
                OnFirst(sel, "cmdPrint");
            });

            Assert.StartsWith("BEHAVIORAL HEALTH ENCOUNTER FORM (SUPPRESSED)", report);
            Assert.Contains("CPT: 90834 PSYTX W PT 45 MINUTES x1", report);
            Assert.DoesNotContain("Private note.", report);
            Program.Stop(f);
        }

        [Fact]
        public void SigningAtSaveSignsTheNoteAndCreatesItsPccVisit()
        {
            frmMain f = Program.Start();
            string signed = null;
            InSelector(f, sel =>
            {
                AddSignedVisit(sel);
                // Column 7 holds the signed flag.
                signed = Records(sel).Items[0].SubItems[7].Text;
            });

            Assert.Equal("Y", signed);
            // The visit links PCC visit 1, and that PCC visit belongs to patient 1003.
            Assert.Equal("1", Visit("1")["PCCVisit"]);
            Assert.Equal("1003", RpmsServer.Instance.Data.Tables["PCCVisit"].Rows[0]["Patient"]);
            Program.Stop(f);
        }

        [Fact]
        public void DeleteRemovesTheVisitAfterConfirmation()
        {
            frmMain f = Program.Start();
            int listed = -1;
            InSelector(f, sel =>
            {
                AddVisit(sel);
                Modal.Answer("Are You Sure", "Yes");
                OnFirst(sel, "cmdDelete");
                listed = Records(sel).Items.Count;
            });

            Assert.Equal(0, listed);
            Assert.Null(Visit("1"));
            Program.Stop(f);
        }

        [Fact]
        public void AllPatientsAddsForTheChosenPatientAndARowMakesItsPatientCurrent()
        {
            frmMain f = Program.Start();
            string[] row = null;
            Modal.Answer("Visits All Patients", sel =>
            {
                // Arranged inside the selector so the patient dialog is ready when the add in All
                // Patients asks for a patient.
                SelectPatient("DOE,JOHN");
                AddVisit(sel);
                // The current patient is cleared after the add, so the nPatIEN check can pass only
                // if selecting the row set it again.
                clsPatient.ClearPatientData();
                Records(sel).Items[0].Selected = true;
                row = Records(sel).Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                sel.Close();
            });
            Program.OpenNode(f, "Visits All Patients");

            Assert.Equal("DOE,JOHN", row[2]);
            Assert.Equal(Visit("1")["BMXIEN"], row[0]);
            // 1002 is DOE,JOHN, not the SMITH,ALICE patient used in the one-patient tests.
            Assert.Equal("1002", Visit("1")["Patient"]);
            Assert.Equal(1002, clsPatient.nPatIEN);
            Program.Stop(f);
        }

        [Fact]
        public void SaveWithARequiredFieldEmptyIsRefused()
        {
            frmMain f = Program.Start();
            string message = null;
            InSelector(f, sel =>
            {
                Modal.Answer(VisitForm, v =>
                {
                    FillVisit(v);
                    // The activity time is cleared after filling so it is the only blank required
                    // field.
                    Modal.Find<TextBox>(v, "txtActivityTime").Text = "";
                    Message("Required", m => message = m);
                    Click(v, "cmdSave");
                    // After the refused save, closing asks Continue?; Yes closes the form without
                    // saving.
                    Modal.Answer("Continue?", "Yes");
                    Click(v, "cmdClose");
                });
                Click(sel, "cmdAdd");
            });

            Assert.Equal("Required field Activity Time is blank", message);
            Assert.Null(Visit("1"));
            Program.Stop(f);
        }

        [Fact]
        public void DeleteNeedsTheDeleteKeyAndForASignedVisitTheSignedNoteKey()
        {
            // The user starts without the delete key.
            frmMain f = Program.Start(seed: data => Keys(data, "AMHZMENU;AMHZ DATA ENTRY"));
            string noKey = null, signed = null;
            InSelector(f, sel =>
            {
                AddSignedVisit(sel);
                Message("Key Required", m => noKey = m);
                OnFirst(sel, "cmdDelete");
                // The keys are changed on the live server data rather than the seed. The second
                // delete therefore has the delete key and is refused only because the visit is
                // signed.
                Keys(RpmsServer.Instance.Data, "AMHZMENU;AMHZ DATA ENTRY;AMHZ DELETE RECORD");
                Message("Key Missing", m => signed = m);
                OnFirst(sel, "cmdDelete");
            });

            Assert.StartsWith("You do not have the security access to delete a Visit.", noKey);
            Assert.StartsWith("You cannot delete this visit, it has been electronically signed.", signed);
            // Neither refusal removed the visit.
            Assert.NotNull(Visit("1"));
            Program.Stop(f);
        }

        [Fact]
        public void TheSiteDeleteOverrideLiftsTheKeys()
        {
            frmMain f = Program.Start(seed: data =>
            {
                Keys(data, "AMHZMENU;AMHZ DATA ENTRY");
                // With DeleteOverride set to 1 on site 101, the signed visit is deleted although
                // the user has no delete key.
                data.Tables["SiteParameters"].Select("BMXIEN = '101'")[0]["DeleteOverride"] = "1";
            });
            InSelector(f, sel =>
            {
                AddSignedVisit(sel);
                Modal.Answer("Are You Sure", "Yes");
                OnFirst(sel, "cmdDelete");
            });

            Assert.Null(Visit("1"));
            Program.Stop(f);
        }

        [Fact]
        public void EditUpdatesTheSameVisitAndTheProgramBringsSiteDefaultsOnlyInAdd()
        {
            frmMain f = Program.Start();
            string clinic = null;
            InSelector(f, sel =>
            {
                AddVisit(sel);
                Modal.Answer(VisitForm, v =>
                {
                    Modal.Find<ComboBox>(v, "cbProgram").SelectedItem = "SOCIAL SERVICES";
                    // The clinic is read after the program changes in Edit and must still be the
                    // MENTAL HEALTH default from the add.
                    clinic = Modal.Find<ListView>(v, "lvwClinic").Items[0].SubItems[1].Text;
                    Modal.Answer("Sign?", "No");
                    Click(v, "cmdSave");
                });
                OnFirst(sel, "cmdEdit");
            });

            Assert.Equal("MENTAL HEALTH", clinic);
            DataRow v1 = Visit("1");
            Assert.Equal("SOCIAL SERVICES", v1["Program"]);
            // The clinic stored at add time stays, while the program changes to SOCIAL SERVICES.
            Assert.Equal("1~MENTAL HEALTH~14", v1["EncounterClinic"]);
            Assert.Null(Visit("2"));
            Program.Stop(f);
        }

        /// <summary>A signed visit's View shows its PCC visit; the unsigned one's, viewed next, shows none.</summary>
        [Fact]
        public void ViewOfAVisitWithoutAPccVisitShowsNoPccPart()
        {
            frmMain f = Program.Start();
            string[] text = new string[2];
            InSelector(f, sel =>
            {
                // One signed and one unsigned visit are added.
                AddSignedVisit(sel);
                AddVisit(sel);
                for (int i = 0; i < 2; i++)
                {
                    Modal.Answer("Encounter Wellness Display", d => { text[i] = Modal.Find<RichTextBox>(d, "rtbResult").Text; d.Close(); });
                    // Each pass selects rows by the signed flag, Y in the first pass and N in the
                    // second. So text[0] holds the signed visit's display and text[1] the unsigned
                    // one's.
                    foreach (ListViewItem r in Records(sel).Items) r.Selected = r.SubItems[7].Text == (i == 0 ? "Y" : "N");
                    Click(sel, "cmdView");
                }
            });

            Assert.Contains("==========PCC ENCOUNTER==========", text[0]);
            Assert.DoesNotContain("PCC ENCOUNTER", text[1]);
            Program.Stop(f);
        }

        /// <summary>A signed visit edited to one POV and linked to its own PCC visit updates that PCC visit.</summary>
        [Fact]
        public void EditedVisitLinkedToItsPccVisitUpdatesIt()
        {
            frmMain f = Program.Start();
            string text = null;
            InSelector(f, sel =>
            {
                AddSignedVisit(sel);
                Modal.Answer(VisitForm, v =>
                {
                    // The second POV, F41.1, is removed after confirmation, leaving only F32.9.
                    Modal.Find<ListView>(v, "dsm5list").Items[1].Selected = true;
                    Modal.Answer("Are You Sure", "Yes");
                    Click(v, "dsm5delete");
                    Modal.Answer("Message", "OK");
                    // The first PCC visit in the list is chosen, so the save updates that visit.
                    Modal.Answer("Select PCC Visit", p => { Modal.Find<ListView>(p, "lvwPCCVisit").Items[0].Selected = true; Click(p, "OK"); });
                    Click(v, "cmdSave");
                });
                OnFirst(sel, "cmdEdit");
                Modal.Answer("Encounter Wellness Display", d => { text = Modal.Find<RichTextBox>(d, "rtbResult").Text; d.Close(); });
                OnFirst(sel, "cmdView");
            });

            Assert.Equal("1", Visit("1")["PCCVisit"]);
            // Carriage returns are stripped so the check finds F32.9 ending its line whichever
            // line break the text uses.
            Assert.Contains("POV: F32.9\n", text.Replace("\r", ""));
            Assert.DoesNotContain("F41.1", text);
            Program.Stop(f);
        }

        /// <summary>Without the interactive link, saving a signed visit again fills its own PCC visit instead of making another.</summary>
        [Fact]
        public void SignedVisitSavedAgainKeepsItsOnePccVisit()
        {
            // Turns off the interactive PCC link in the first site parameters row before the form
            // starts.
            frmMain f = Program.Start(seed: d => d.Tables["SiteParameters"].Rows[0]["InteractivePCCLink"] = "0");
            InSelector(f, sel =>
            {
                AddSignedVisit(sel);
                // The edit saves without changes, answering only the message that appears.
                Modal.Answer(VisitForm, v => { Modal.Answer("Message", "OK"); Click(v, "cmdSave"); });
                OnFirst(sel, "cmdEdit");
            });

            // After two saves, the patient still has exactly one PCC visit, with IEN 1.
            Assert.Equal(new[] { "1" }, RpmsServer.Instance.Data.Tables["PCCVisit"].Select("Patient = '1003'").Select(r => r["BMXIEN"]));
            Assert.Equal("1", Visit("1")["PCCVisit"]);
            Program.Stop(f);
        }
    }
}
