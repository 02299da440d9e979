/*
 * Drives the intake window end to end. Each test signs in with Program.Start, seeds intake records
 * by sending the server the same calls the program sends, then opens the Intake node for DOE,JANE
 * and works the dialogs through Modal answers. An answer must be registered before the click that
 * shows its dialog, because the answering timers tick inside that dialog's modal loop. Once the
 * window is closed, the tests compare the server's Intake table, list view columns, captured
 * message texts and report text with expected values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>
    /// Each test calls Program.Start, which resets the server data, so no test sees another's
    /// records. The assembly attribute in the helpers runs the tests one at a time, so the static
    /// dialog answers and session state are never shared between them.
    /// </summary>
    public class IntakeTests
    {
        /// <summary>Selects the tree's Intake node for DOE,JANE, answers the program dialog with program (or
        /// programAct), runs act on the intake form, closes it and ends the program.</summary>
        static void Intake(frmMain f, string program, Action<Form> act, Action<Form> programAct = null)
        {
            // No patient is current after this, so opening the node goes through the Select
            // Patient dialog answered just below.
            clsPatient.ClearPatientData();
            Modal.Answer("Select Patient", d => { Modal.Find<TextBox>(d, "txtPat").Text = "DOE,JANE"; Click(d, "Display"); });
            // A caller's programAct replaces the default answer entirely, so a test can leave the
            // program empty or close the dialog.
            Modal.Answer("Select Program", programAct ?? (d => { Modal.Find<ComboBox>(d, "cbProgram").Text = program; Click(d, "OK"); }));
            Modal.Answer("Intake", d =>
            {
                act(d);
                // This is registered only after act returns, so the intake form cannot be closed
                // while act's own dialogs are still running. The next tick finds the same visible
                // form, clicks Close and answers its Continue? question with Yes.
                Modal.Answer("Intake", x => { Modal.Answer("Continue?", "Yes"); Click(x, "Close"); });
            });
            // Every answer above fires inside the modal loops that this selection opens, so the
            // method returns only after the whole intake sequence has finished.
            Program.OpenNode(f, "Intake");
            Program.Stop(f);
        }

        static void Click(Form d, string button)
        {
            Modal.Find<Button>(d, button).PerformClick();
        }

        static void Tool(Form d, string item)
        {
            // Finds the toolbar item by its Name key. A missing name gives null and the click
            // throws.
            Program.Get<ToolStrip>(d, "tsIntake").Items[item].PerformClick();
        }

        /// <summary>Answers the next MessageBox titled title with OK, keeping its text in said[0]. Mono makes the
        /// active form own a MessageBox (so too the search dialog): the tie is cut here, else the box's finalizer
        /// lays out a dialog whose fonts are gone at unload and the runner hangs.</summary>
        static string[] Said(string title)
        {
            string[] said = new string[1];
            // The array is returned so that the caller can read the text after the box has been
            // answered. If no such box appears, said[0] stays null.
            Modal.Answer(title, m => { said[0] = Program.Get<string>(m, "msgbox_text"); Click(m, "OK"); m.Owner = null; });
            return said;
        }

        /// <summary>Sends a call as the program does (default: an intake save, AMHG SAVE ASSESSMENT intake layout); returns the first cell.</summary>
        static string Saved(string pieces, string call = "AMHG SAVE ASSESSMENT")
        {
            // The call name and its pieces are joined with a caret. The cell returned by a save is
            // what the other tests splice into later calls as the record reference.
            return (string)RpmsServer.Instance.Execute(call + "^" + pieces, clsSystemVariables.Framework.LocalSession.User).Rows[0][0];
        }

        static ListView List(Form d, int select)
        {
            ListView l = Program.Get<ListView>(d, "lvwIntake");
            l.Items[select].Selected = true;
            return l;
        }

        static string[] Row(ListViewItem i)
        {
            // The first subitem is the item's own text, so index 0 is the first visible column.
            return i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray();
        }

        static DataRow[] Intakes()
        {
            // Rows come back in table order, which later tests index into directly.
            return RpmsServer.Instance.Data.Tables["Intake"].Select();
        }

        [Fact]
        public void WriteSaveAndSignAnInitialIntake()
        {
            frmMain f = Program.Start();
            string[] refused = null;
            string[] row = null;
            Intake(f, "MENTAL HEALTH", d =>
            {
                Modal.Answer("Select Intake Parameters", p => Click(p, "OK"));
                Tool(d, "tsbCreateInitialIntake");
                Program.Get<RichTextBox>(d, "rtbAssessment").Text = "First line\nSecond line";
                Modal.Answer("Intake Electronic Signature", e =>
                {
                    // Signed in as BHONE1, the code TWO123 is refused first. The dialog then shows
                    // again and is answered with ONE123.
                    refused = Said("Invalid");
                    Modal.Find<TextBox>(e, "txtElectronicSignature").Text = "TWO123";
                    Click(e, "OK");
                    Modal.Answer("Intake Electronic Signature", e2 => { Modal.Find<TextBox>(e2, "txtElectronicSignature").Text = "ONE123"; Click(e2, "OK"); });
                });
                Click(d, "Save");
                row = Row(Program.Get<ListView>(d, "lvwIntake").Items[0]);
            });
            Assert.Equal("Invalid Signature Code", refused[0]);
            DataRow r = Intakes().Single();
            // Builds the same date form that the seeded pieces use: the year minus 1700, then
            // month and day. For 5 January 2026 this gives 326 followed by "0105", which is
            // "3260105".
            string today = (DateTime.Today.Year - 1700) + DateTime.Today.ToString("MMdd");
            Assert.Equal(new[] { "1001", "I", "MENTAL HEALTH", "11", today, "Y", "First line\nSecond line" },
                new[] { "Patient", "Type", "Program", "Provider", "Date", "Signed", "Assessment" }.Select(c => (string)r[c]));
            // Column 1 is empty because the document is signed; unsigned rows show a star there.
            Assert.Equal(new[] { "1", "", "I", "", DateTime.Today.ToString("MM/dd/yyyy"), "MENTAL HEALTH", "PROVIDER,ONE" }, row.Take(7));
        }

        [Fact]
        public void AddAnUpdateWithAnotherProviderAndSeeBothListedAndPrinted()
        {
            frmMain f = Program.Start();
            // Seeds an unsigned initial intake by provider 11 dated 3260105, which the list shows
            // as 01/05/2026.
            Saved("A||1001||11|MENTAL HEALTH|3260105||I|3260105|Initial narrative");
            string[][] rows = null;
            string report = null;
            Intake(f, "MENTAL HEALTH", d =>
            {
                List(d, 0);
                Modal.Answer("Select Intake Parameters", p =>
                {
                    Modal.Answer("Primary Provider", s =>
                    {
                        Modal.Find<ListView>(s, "lvwSearch").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "PROVIDER,TWO").Selected = true;
                        Click(s, "OK");
                        // Cuts the owner tie for the same reason Said does.
                        s.Owner = null;
                    });
                    Click(p, "cmdPP");
                    // Registered after the provider search has returned, so this OK lands on the
                    // parameters dialog once the chosen provider is in place.
                    Modal.Answer("Select Intake Parameters", p2 => Click(p2, "OK"));
                });
                Tool(d, "tsbAddEditUpdate");
                Program.Get<RichTextBox>(d, "rtbAssessment").Text = "Update narrative";
                // The signature dialog is closed without signing, and its Are You Sure? is
                // answered Yes. The Message box that follows is answered by the next line.
                Modal.Answer("Intake Electronic Signature", e => { Modal.Answer("Are You Sure?", "Yes"); Click(e, "Close"); });
                Said("Message");
                Click(d, "Save");
                rows = List(d, 0).Items.Cast<ListViewItem>().Select(Row).ToArray();
                Modal.Answer("Intake Updates", u => { Modal.Find<ListView>(u, "lvwIntake").Items[0].Checked = true; Click(u, "OK"); });
                // The report window's title is "Intake", two spaces, then the patient status
                // value.
                Modal.Answer("Intake  " + clsPatient.sPatstat, r =>
                {
                    report = Program.Get<CrystalReportViewer>(r, "crvReportGeneric").ReportText;
                    r.Close();
                });
                ((ToolStripDropDownButton)Program.Get<ToolStrip>(d, "tsIntake").Items["tsbPrintIntake"]).DropDownItems[2].PerformClick();
            });
            DataRow u2 = Intakes().Single(r => (string)r["Type"] == "U");
            Assert.Equal(new[] { "12", "1", "MENTAL HEALTH", "Update narrative" }, new[] { "Provider", "InitialIntake", "Program", "Assessment" }.Select(c => (string)u2[c]));
            Assert.Equal(new[] { "I", "U" }, rows.Select(r => r[2]));
            Assert.Equal(new[] { "*", "01/05/2026", "PROVIDER,ONE", DateTime.Today.ToString("MM/dd/yyyy"), "PROVIDER,TWO", "1" }, new[] { 1, 4, 6, 7, 8, 12 }.Select(i => rows[1][i]));
            // Splitting on '\n' leaves a trailing '\r' on each line, which Trim removes. The next
            // assertion expects the raw "\r\n".
            Assert.Equal(new[] { "INTAKE: DOE,JANE", "INITIAL INTAKE 01/05/2026  MENTAL HEALTH  PROVIDER,ONE  (unsigned)", "Initial narrative" }, report.Split('\n').Take(3).Select(x => x.Trim()));
            Assert.Contains("PROVIDER,TWO  (unsigned)\r\nUpdate narrative", report);
        }

        [Fact]
        public void DeleteAnUpdate()
        {
            frmMain f = Program.Start();
            // The inner save's first cell fills the piece after the date, which makes the outer
            // record an update (U) of that initial intake.
            Saved("A||1001||12|MENTAL HEALTH|3260106|" + Saved("A||1001||11|MENTAL HEALTH|3260105||I|3260105|Initial") + "|U|3260106|Update");
            int listed = 0;
            Intake(f, "MENTAL HEALTH", d =>
            {
                // Row 1 is the update; deleting it must leave the initial intake.
                ListView l = List(d, 1);
                Modal.Answer("Are You Sure", "Yes");
                Tool(d, "tsbDeleteIntake");
                listed = l.Items.Count;
            });
            Assert.Equal(1, listed);
            Assert.Equal("I", Intakes().Single()["Type"]);
        }

        [Fact]
        public void ChoosingNoProgramStopsWithTheMessage()
        {
            frmMain f = Program.Start();
            string[] message = null;
            bool opened = false;
            Intake(f, null, d => opened = true, d =>
            {
                message = Said("Required");
                Click(d, "OK");
                // After the required-program message, the dialog stays open and is closed here, so
                // the intake form never opens.
                Modal.Answer("Select Program", "Close");
            });
            Assert.Equal("You must select a Program for Intake", message[0]);
            Assert.False(opened);
        }

        /// <summary>Deleting needs AMHZ DELETE RECORD (PROVIDER,TWO lacks it) unless the division's site parameters override.</summary>
        [Fact]
        public void DeleteRefusedWithoutTheKeyUnlessTheSiteOverrides()
        {
            int[] listed = new int[2];
            string[] refusal = null;
            for (int division = 0; division < 2; division++)
            {
                frmMain f = Program.Start("BHTWO2", "BHVERIFY2!", division);
                // Signs the seeded intake with the second user's code, TWO123, before the window
                // lists it.
                Saved(Saved("A||1001||11|MENTAL HEALTH|3260105||I|3260105|Initial") + "|TWO123", "AMHG SIGN INTAKE");
                // The lambda captures this copy of the pass number rather than the shared loop
                // variable.
                int n = division;
                Intake(f, "MENTAL HEALTH", d =>
                {
                    ListView l = List(d, 0);
                    // The refusal answer is registered only on the first pass, division 0. The
                    // second pass, division 1, expects no refusal and deletes the record.
                    refusal = refusal ?? Said("Key Required");
                    Modal.Answer("Are You Sure", "Yes");
                    Tool(d, "tsbDeleteIntake");
                    listed[n] = l.Items.Count;
                });
            }
            Assert.StartsWith("You do not have the security access to delete an Intake Document.", refusal[0]);
            Assert.Equal(new[] { 1, 0 }, listed);
            // Each Start resets the server, so this reflects only the second pass, where the
            // delete went through.
            Assert.Empty(Intakes());
        }

        /// <summary>With the key, an initial intake that has updates, or a document neither provided nor entered by the user, is kept.</summary>
        [Fact]
        public void DeleteRefusedForAnIntakeWithUpdatesOrOfAnotherProvider()
        {
            frmMain f = Program.Start();
            Saved("A||1001||11|MENTAL HEALTH|3260106|" + Saved("A||1001||11|MENTAL HEALTH|3260105||I|3260105|Initial") + "|U|3260106|Update");
            Saved("A||1001||12|MENTAL HEALTH|3260107||I|3260107|Other");
            // Row 2 is the other provider's intake. Its entered-by user is set to 12 as well, so
            // the signed-in user neither provided nor entered it.
            Intakes()[2]["UserUpdate"] = "12";
            string[] updates = null, other = null;
            Intake(f, "MENTAL HEALTH", d =>
            {
                // Row 0 is the initial intake that has the update, and row 2 is the other
                // provider's document.
                List(d, 0);
                updates = Said("Message");
                Tool(d, "tsbDeleteIntake");
                List(d, 2);
                other = Said("Message");
                Tool(d, "tsbDeleteIntake");
            });
            Assert.Equal("This Initial Intake has Updates associated with it, it cannot be deleted.", updates[0]);
            Assert.Equal("You are not the provider or the person who entered this Intake, you cannot delete it.", other[0]);
            Assert.Equal(3, Intakes().Length);
        }

        /// <summary>Unsigned documents are starred and open for editing; a signed one is refused.</summary>
        [Fact]
        public void SignedIntakeCannotBeEditedUnsignedCan()
        {
            frmMain f = Program.Start();
            Saved(Saved("A||1001||11|MENTAL HEALTH|3260105||I|3260105|Signed one") + "|ONE123", "AMHG SIGN INTAKE");
            Saved("A||1001||11|MENTAL HEALTH|3260107||I|3260107|Unsigned one");
            string[] stars = null, refusal = null;
            bool editable = false;
            Intake(f, "MENTAL HEALTH", d =>
            {
                stars = List(d, 0).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                refusal = Said("Message");
                // Row 0 is the signed document, so this edit is refused with a Message box.
                Tool(d, "tsbEditInitialIntake");
                List(d, 1);
                Modal.Answer("Select Intake Parameters", p => Click(p, "OK"));
                Tool(d, "tsbEditInitialIntake");
                RichTextBox rtb = Program.Get<RichTextBox>(d, "rtbAssessment");
                // Counts as editable only if the box is writable and has loaded the stored
                // narrative.
                editable = !rtb.ReadOnly && rtb.Text == "Unsigned one";
                Click(d, "Cancel");
            });
            Assert.Equal(new[] { "", "*" }, stars);
            Assert.Equal("This Initial Intake document has been signed.  You cannot edit it.", refusal[0]);
            Assert.True(editable);
        }

        /// <summary>The intake date is listed as MM/dd/yyyy, shows in the defaults dialog and is saved back as the FileMan date unchanged.</summary>
        [Fact]
        public void IntakeDateIsListedAsShownAndSavedBackAsFileManDate()
        {
            frmMain f = Program.Start();
            // The intake date 3250305 and the update date 3250306 are one day apart, so the two
            // pickers can be told apart below.
            Saved("A||1001||11|MENTAL HEALTH|3250305||I|3250306|Narrative");
            string listed = null;
            DateTime[] shown = null;
            Intake(f, "MENTAL HEALTH", d =>
            {
                listed = List(d, 0).Items[0].SubItems[4].Text;
                Modal.Answer("Select Intake Parameters", p =>
                {
                    shown = new[] { "dtpIntakeDate", "dtpUpdateDate" }.Select(x => Program.Get<DateTimePicker>(p, x).Value.Date).ToArray();
                    Click(p, "OK");
                });
                Tool(d, "tsbEditInitialIntake");
                Modal.Answer("Intake Electronic Signature", e => { Modal.Find<TextBox>(e, "txtElectronicSignature").Text = "ONE123"; Click(e, "OK"); });
                Click(d, "Save");
            });
            Assert.Equal("03/05/2025", listed);
            Assert.Equal(new[] { new DateTime(2025, 3, 5), new DateTime(2025, 3, 6) }, shown);
            // Signing and saving keep both stored dates exactly as seeded and set Signed to Y.
            Assert.Equal(new[] { "3250305", "3250306", "Y" }, new[] { "Date", "DateofLastUpdate", "Signed" }.Select(c => (string)Intakes().Single()[c]));
        }
    }
}
