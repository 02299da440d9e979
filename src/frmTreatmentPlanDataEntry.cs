/*
 * Runs the treatment-plan entry screen. Load builds the list columns, resets the form and, unless
 * adding, fills it from the plan and review tables that CheckTable leaves in the shared dsDataSet.
 * The search and participant pop-ups share their settings and results with this form through
 * static class fields, so each pop-up's fields are set before it opens and read only after it
 * closes. Save turns the controls into the plan variables, saves the plan, and then uses its
 * result for the later saves. The static sAmhRec and DataMode carry the plan between this form and
 * the screen that opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The treatment-plan screen, opened by the record selector with clsSystemVariables.DataMode
    /// and clsTreatmentPlanDataEntry.sAmhRec set. The plan tab fills the plan, problem, Dx and
    /// narrative saves; the review tab adds a review (goals, participants, progress summary).
    /// Participants are kept in the arrays the participants pop-up fills.
    /// </summary>
    public partial class frmTreatmentPlanDataEntry : Form
    {
        private clsRPMSData _rd = null;
        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        private clsRPMSUtil _ru = null;
        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        private clsTreatmentPlanDataEntry _tp = null;
        public clsTreatmentPlanDataEntry tp
        {
            get { return _tp; }
            set { _tp = value; }
        }

        private bool _bSaved = false;
        public bool bSaved
        {
            get { return _bSaved; }
            set { _bSaved = value; }
        }

        public frmTreatmentPlanDataEntry()
        {
            InitializeComponent();
        }

        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            tp = new clsTreatmentPlanDataEntry();
        }

        private void frmTreatmentPlanDataEntry_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            // Stamps the shared dTimer with the current time, as every key press and mouse down on
            // the form does later.
            clsSystemVariables.dTimer = DateTime.Now;
            // Columns must exist before any item is added, ClearForm must set the default dates
            // before a stored plan overwrites them, and cbProgram needs its codes before
            // GetTreatmentPlan sets its Text.
            LoadColumnHeaders();
            ClearForm();
            ru.GetSetOfCodes(cbProgram, "9002011", ".02");
            if (clsSystemVariables.DataMode == "Add")
            {
                // A new plan starts with the signed-on user listed as its designated provider.
                ru.AddPrimaryProvider(lvwDesignatedProvider, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
            }
            else
            {
                GetTreatmentPlan(clsTreatmentPlanDataEntry.sAmhRec);
                GetTreatmentReviews(clsTreatmentPlanDataEntry.sAmhRec);
            }
            // View shows the plan and its reviews with entry disabled.
            bool bEntry = clsSystemVariables.DataMode != "View";
            tbpPlan.Enabled = bEntry;
            tbpReview.Enabled = bEntry;
            cmdSave.Enabled = bEntry;
            ssLabel.Text = clsPatient.sPatstat;
            Text = "Treatment Plan - " + clsSystemVariables.DataMode + " Treatment Plan";
        }

        private void LoadColumnHeaders()
        {
            // The IEN is the hidden item text of the single-entry lists; the save reads it.
            foreach (ListView lvw in new ListView[] { lvwDesignatedProvider, lvwConcurringSupervisor, lvwDx })
            {
                // A zero-width first column keeps the IEN out of sight, and the second column
                // fills the list less 5 pixels.
                lvw.Columns.Add("BMXIEN", 0);
                lvw.Columns.Add("", lvw.Width - 5);
                lvw.Columns.Add("", 0);
            }
            foreach (ListView lvw in new ListView[] { lvwPlanParticipants, lvwReviewParticipants })
            {
                // The two visible columns split the width, less 12 pixels each; for example, a
                // 300-pixel list gets two 138-pixel columns.
                lvw.Columns.Add("Participant", lvw.Width / 2 - 12);
                lvw.Columns.Add("Relationship", lvw.Width / 2 - 12);
            }
            lvwReviewData.Columns.Add("Goal", 220);
            lvwReviewData.Columns.Add("Intervention", 220);
            lvwReviewData.Columns.Add("Response", 220);
            lvwReviews.Columns.Add("Review Date", 100);
            lvwReviews.Columns.Add("Review Provider", 200);
            lvwReviews.Columns.Add("Review Supervisor", 200);
            lvwReviews.Columns.Add("Next Review", 100);
        }

        /// <summary>
        /// Also clears the participant arrays: the class keeps them static across plans.
        /// </summary>
        private void ClearForm()
        {
            tp.ClearTreatmentPlanVariables();
            // The 999-slot size matches the arrays that Lines builds for the save.
            clsTreatmentPlanDataEntry.sPlanParticipantsArray = new string[999];
            dtpDateEstablished.Value = DateTime.Now;
            dtpTargetDate.Value = DateTime.Now;
            dtpReviewDate.Value = DateTime.Now;
        }

        private void GetTreatmentPlan(string sl)
        {
            string sParams = "AMHG GET TREATMENT PLAN^" + sl;
            string sTableName = "TreatmentPlan";

            try
            {
                rd.CheckTable(sParams, sTableName, "Generic", true);
                // The rows are read by name from the shared dataset that CheckTable was given the
                // table name for.
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTableName];

                // Each row overwrites every field, so with several rows the last one wins; with
                // none, the form keeps the defaults that ClearForm set.
                foreach (DataRow dr in dt.Rows)
                {
                    SetDate(dtpDateEstablished, Convert.ToString(dr["DateEstablished"]));
                    SetDate(dtpTargetDate, Convert.ToString(dr["TargetDate"]));
                    SetDate(dtpReviewDate, Convert.ToString(dr["ReviewDate"]));
                    SetDate(dtpDateClosed, Convert.ToString(dr["DateClosed"]));
                    SetDate(dtpCaseAdmit, Convert.ToString(dr["CaseAdmit"]));
                    SetDate(dtpDateConcurred, Convert.ToString(dr["DateConcurred"]));
                    cbProgram.Text = Convert.ToString(dr["Program"]);
                    // Pointers arrive as "IEN~text".
                    SetPointer(lvwDesignatedProvider, Convert.ToString(dr["DesignatedProvider"]));
                    SetPointer(lvwConcurringSupervisor, Convert.ToString(dr["ConcurringSupervisor"]));
                    SetPointer(lvwDx, Convert.ToString(dr["Dx"]));
                    txtProblemList.Text = Convert.ToString(dr["ProblemList"]);
                    txtAxisI.Text = Convert.ToString(dr["AxisI"]);
                    txtAxisII.Text = Convert.ToString(dr["AxisII"]);
                    txtAxisIII.Text = Convert.ToString(dr["AxisIII"]);
                    // Axis IV is stored with "*" between its lines; the save sends it back as a
                    // line array built by Lines.
                    txtAxisIV.Text = Convert.ToString(dr["AxisIV"]).Replace("*", Environment.NewLine).Trim();
                    txtAxisV.Text = Convert.ToString(dr["AxisV"]);
                    txtGAF.Text = Convert.ToString(dr["GAF"]);
                    rtbNarrative.Text = Convert.ToString(dr["Narrative"]);
                    // This replaces the shared plan-participants array, so both the list and the
                    // participants pop-up work on what was stored.
                    clsTreatmentPlanDataEntry.sPlanParticipantsArray = ru.ParseArrayString(Convert.ToString(dr["PlanParticipants"]));
                    LoadParticipants(lvwPlanParticipants, clsTreatmentPlanDataEntry.sPlanParticipantsArray);
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sParams);
            }
        }

        private void GetTreatmentReviews(string sl)
        {
            string sParams = "AMHG GET TP REVIEW^" + sl;
            string sTableName = "TreatmentPlanReviews";

            try
            {
                rd.CheckTable(sParams, sTableName, "Generic", true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTableName];

                foreach (DataRow dr in dt.Rows)
                {
                    // Each review becomes one row, with its values in the order of the column
                    // headers that LoadColumnHeaders built.
                    lvwReviews.Items.Add(new ListViewItem(new string[] { Convert.ToString(dr["ReviewDate"]), Convert.ToString(dr["ReviewProvider"]),
                        Convert.ToString(dr["ReviewSupervisor"]), Convert.ToString(dr["NextReviewDate"]) }));
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sParams);
            }
        }

        /// <summary>
        /// A date as YYYY,M,D,H,Min; an empty one leaves an optional date unchecked.
        /// </summary>
        private void SetDate(DateTimePicker dtp, string sLine)
        {
            // Checked only shows on pickers with ShowCheckBox, which are the ones FmDate treats as
            // optional.
            if (String.IsNullOrEmpty(sLine))
            {
                dtp.Checked = false;
                return;
            }
            // Only the year, month and day pieces are read, so the picker holds midnight. A piece
            // that is not numeric throws, and the throw ends GetTreatmentPlan's loop in its catch,
            // so later fields stay unfilled.
            dtp.Value = new DateTime(Convert.ToInt32(M.Piece(sLine, ",", 1)), Convert.ToInt32(M.Piece(sLine, ",", 2)), Convert.ToInt32(M.Piece(sLine, ",", 3)));
            dtp.Checked = true;
        }

        private void SetPointer(ListView lvw, string sPointer)
        {
            if (!String.IsNullOrEmpty(sPointer))
            {
                ru.AddToListView(lvw, ru.GetPiece(sPointer, "~", 1), ru.GetPiece(sPointer, "~", 2), "");
            }
        }

        /// <summary>
        /// The FileMan date of a picker; "" for an optional date left unchecked.
        /// </summary>
        private string FmDate(DateTimePicker dtp)
        {
            // A picker without a check box always yields a date, even if the user never touched
            // it.
            if (dtp.ShowCheckBox && !dtp.Checked)
            {
                return "";
            }
            // The date is formatted without leading zeros before conversion, so a single-digit
            // month or day stays one digit.
            return ru.VBDateConvertertoIFM(dtp.Value.ToString("M/d/yyyy"));
        }

        private string ListIEN(ListView lvw)
        {
            // Only the first item counts; an empty list gives "", so a pointer left blank is saved
            // as empty.
            return lvw.Items.Count == 0 ? "" : lvw.Items[0].Text;
        }

        /// <summary>
        /// The lines of a text as a save array (999 slots, as the class's Array.Clear expects).
        /// </summary>
        private string[] Lines(string[] sLines)
        {
            string[] sArray = new string[999];
            // Text past 999 lines is dropped, and any slots after the last line stay null.
            for (int i = 0; i < sLines.Length && i < 999; i++)
            {
                sArray[i] = ru.ReplaceInvalidCharacters(sLines[i]);
            }
            return sArray;
        }

        private void LoadParticipants(ListView lvw, string[] sArray)
        {
            lvw.Items.Clear();
            foreach (string s in sArray)
            {
                // Null and empty slots are skipped, so a mostly empty 999-slot array shows only
                // its filled entries.
                if (!String.IsNullOrEmpty(s))
                {
                    lvw.Items.Add(new ListViewItem(new string[] { M.Piece(s, "~", 1), M.Piece(s, "~", 2) }));
                }
            }
        }

        /// <summary>
        /// All the clsSearch settings must be in place before frmSearch opens, since the dialog
        /// takes its search from them and leaves its choice in them.
        /// </summary>
        private void SearchProvider(ListView lvw, string sTitle)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = sTitle;
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = sTitle;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            frmSearch fmS = new frmSearch();
            fmS.ShowDialog(this);

            if (clsSearch.bItemSelected == true)
            {
                // Nothing is added when the user cancels, and bItemSelected stays false in that
                // case.
                ru.AddToListView(lvw, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdDesignatedProvider_Click(object sender, EventArgs e)
        {
            SearchProvider(lvwDesignatedProvider, "Designated Provider");
        }

        private void cmdConcurringSupervisor_Click(object sender, EventArgs e)
        {
            SearchProvider(lvwConcurringSupervisor, "Concurring Supervisor");
        }

        private void cmdDx_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            // Unlike the provider search, this one shows two columns, and the second selected text
            // becomes the item's visible text.
            clsSearch.nFile = 9002012.2;
            clsSearch.sIndex = "BAA*C";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = .02;
            clsSearch.sSearchListViewHeader1 = "Code";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.nSearchListViewHeader2Width = 225;
            clsSearch.sSearchListViewHeader2 = "Narrative";
            clsSearch.sSearchTitle = "Diagnosis";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sSearchDate = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            frmSearch fmS = new frmSearch();
            fmS.ShowDialog(this);

            if (clsSearch.bItemSelected == true)
            {
                ru.AddToListView(lvwDx, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
            }
        }

        private void cmdAddPlanParticipant_Click(object sender, EventArgs e)
        {
            // The flag is set before the modal pop-up opens. Afterward, only
            // bPlanParticipantsSelected decides whether the list reloads from the plan array.
            clsTreatmentPlanDataEntry.bEditPlanParticipants = true;
            new frmTreatmentPlanParticipants().ShowDialog(this);
            if (clsTreatmentPlanDataEntry.bPlanParticipantsSelected)
            {
                LoadParticipants(lvwPlanParticipants, clsTreatmentPlanDataEntry.sPlanParticipantsArray);
            }
        }

        private void cmdAddReviewParticipant_Click(object sender, EventArgs e)
        {
            // False sends the pop-up to the review participants; the review list reloads only if
            // bParticipantsSelected was set.
            clsTreatmentPlanDataEntry.bEditPlanParticipants = false;
            new frmTreatmentPlanParticipants().ShowDialog(this);
            if (clsTreatmentPlanDataEntry.bParticipantsSelected)
            {
                LoadParticipants(lvwReviewParticipants, clsTreatmentPlanDataEntry.sParticipantsArray);
            }
        }

        private void cmdRemovePlanParticipant_Click(object sender, EventArgs e)
        {
            RemoveParticipant(lvwPlanParticipants, clsTreatmentPlanDataEntry.sPlanParticipantsArray);
        }

        private void cmdRemoveReviewParticipant_Click(object sender, EventArgs e)
        {
            RemoveParticipant(lvwReviewParticipants, clsTreatmentPlanDataEntry.sParticipantsArray);
        }

        /// <summary>
        /// The list shows the array in order, so the row's index is its slot.
        /// </summary>
        private void RemoveParticipant(ListView lvw, string[] sArray)
        {
            if (lvw.SelectedItems.Count > 0)
            {
                int n = lvw.SelectedIndices[0];
                // Shifts every later slot down one in place, which changes the shared static array
                // itself. For example, removing row 2 moves slots 3-998 to 2-997 and then clears
                // slot 998.
                Array.Copy(sArray, n + 1, sArray, n, sArray.Length - n - 1);
                sArray[sArray.Length - 1] = null;
                LoadParticipants(lvw, sArray);
            }
        }

        private void cmdAddReviewData_Click(object sender, EventArgs e)
        {
            // Each row holds goal, intervention and response, already cleaned, and save joins them
            // with "~".
            lvwReviewData.Items.Add(new ListViewItem(new string[] { ru.ReplaceInvalidCharacters(txtGoal.Text),
                ru.ReplaceInvalidCharacters(txtIntervention.Text), ru.ReplaceInvalidCharacters(txtResponse.Text) }));
            // Clearing the boxes lets the next goal be typed in straight away.
            txtGoal.Text = "";
            txtIntervention.Text = "";
            txtResponse.Text = "";
        }

        private void cmdRemoveReviewData_Click(object sender, EventArgs e)
        {
            if (lvwReviewData.SelectedItems.Count > 0)
            {
                lvwReviewData.SelectedItems[0].Remove();
            }
        }

        /// <summary>
        /// Axis V is the GAF score, 1 - 100, as on the visit form.
        /// </summary>
        private void txtAxisV_Validating(object sender, CancelEventArgs e)
        {
            string sData = txtAxisV.Text;
            // An empty box is allowed. A value that is not numeric, or outside 1 - 100, is cleared
            // after the message; for example, "150" or "0" become "". Focus is not held, because
            // e.Cancel is never set.
            if (sData != "" && (!ru.IsNumeric(sData) || Convert.ToInt32(sData) < 1 || Convert.ToInt32(sData) > 100))
            {
                MessageBox.Show("Value must be 1 - 100", "Invalid Value", MessageBoxButtons.OK);
                txtAxisV.Text = "";
            }
        }

        /// <summary>
        /// The plan first: its Result is the plan's IEN, which the problem, Dx, narrative and
        /// review saves take. A review is saved only when one was entered.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The mode's first letter, such as "A" for Add or "E" for Edit, tells each save call
            // which mode it is in.
            string sD = clsSystemVariables.DataMode.Substring(0, 1);
            int nPat = clsPatient.nPatIEN;

            tp.sDateEstablished = FmDate(dtpDateEstablished);
            tp.sProgram = M.Piece(cbProgram.Text, "-", 1);
            tp.sTargetDate = FmDate(dtpTargetDate);
            tp.sReviewDate = FmDate(dtpReviewDate);
            tp.sDateClosed = FmDate(dtpDateClosed);
            tp.sCaseAdmit = FmDate(dtpCaseAdmit);
            tp.sDateConcurred = FmDate(dtpDateConcurred);
            tp.sDesignatedProvider = ListIEN(lvwDesignatedProvider);
            tp.sConcurringSupervisor = ListIEN(lvwConcurringSupervisor);
            tp.Dx = ListIEN(lvwDx);
            tp.sProblemList = ru.ReplaceInvalidCharacters(txtProblemList.Text);
            tp.sAxisI = ru.ReplaceInvalidCharacters(txtAxisI.Text);
            tp.sAxisII = ru.ReplaceInvalidCharacters(txtAxisII.Text);
            tp.sAxisIII = ru.ReplaceInvalidCharacters(txtAxisIII.Text);
            tp.sAxisIV = Lines(txtAxisIV.Lines);
            tp.sAxisV = txtAxisV.Text;
            tp.sGAF = ru.ReplaceInvalidCharacters(txtGAF.Text);
            tp.sNarrative = ru.ReplaceInvalidCharacters(rtbNarrative.Text);

            string sResult = tp.SaveTreatmentPlan(sD, clsTreatmentPlanDataEntry.sAmhRec, nPat, tp.sDateEstablished, tp.sProgram, tp.sTargetDate,
                tp.sReviewDate, tp.sDateClosed, tp.sDesignatedProvider, tp.sAxisV, tp.sCaseAdmit, tp.sDateConcurred, tp.sConcurringSupervisor,
                tp.sProblemList, tp.sGAF, clsTreatmentPlanDataEntry.sPlanParticipantsArray);
            // An empty result, or one whose first character is "0", counts as a failed save; the
            // message shows the result, and the form stays open with nothing else saved.
            if (String.IsNullOrEmpty(sResult) || sResult.Substring(0, 1) == "0")
            {
                MessageBox.Show("Treatment Plan not saved " + sResult, "Save", MessageBoxButtons.OK);
                return;
            }
            // From here on, sAmhRec holds the saved plan's IEN, so a later load through this
            // form's Load would fetch this plan rather than add a new one.
            clsTreatmentPlanDataEntry.sAmhRec = sResult;

            tp.SaveProblem(sD, sResult, nPat, tp.sAxisI, tp.sAxisII, tp.sAxisIII, tp.sAxisIV);
            tp.SaveDx(sD, sResult, nPat, tp.Dx);
            tp.SaveNarrative(sD, sResult, nPat, tp.sNarrative);

            // Any one of review rows, review participants or a progress summary is enough to save
            // a review.
            if (lvwReviewData.Items.Count > 0 || lvwReviewParticipants.Items.Count > 0 || rtbProgressSummary.Text != "")
            {
                foreach (ListViewItem itm in lvwReviewData.Items)
                {
                    // A row's index is its slot in sReviewDataSave.
                    clsTreatmentPlanDataEntry.sReviewDataSave[itm.Index] = itm.Text + "~" + itm.SubItems[1].Text + "~" + itm.SubItems[2].Text;
                }
                clsTreatmentPlanDataEntry.sProgressSummarySaveArray = Lines(rtbProgressSummary.Lines);
                tp.SaveReviewData(sD, sResult, nPat, clsTreatmentPlanDataEntry.sReviewDataSave, clsTreatmentPlanDataEntry.sParticipantsArray,
                    clsTreatmentPlanDataEntry.sProgressSummarySaveArray);
            }

            // Set before Close so that FormClosing skips the unsaved-data prompt.
            bSaved = true;
            clsSystemVariables.DataMode = "Edit";
            Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTreatmentPlanDataEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // View mode and a finished save close without asking; otherwise, answering No cancels
            // the close and keeps the entries.
            if (clsSystemVariables.DataMode != "View" && !bSaved)
            {
                if (MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmTreatmentPlanDataEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmTreatmentPlanDataEntry_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
    }
}
