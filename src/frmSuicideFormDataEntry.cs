/*
 * A Windows Forms dialog that adds, edits or shows a suicide report for the current patient. On
 * load it fills its combo boxes and checked lists with code sets from the server. Outside Add mode
 * it then reads a stored form into the controls through GetSuicideForm, with bLoading set so the
 * "OTHER" handlers keep stored descriptions instead of prompting. Provider, community and every
 * "OTHER" description are asked for in child dialogs opened through OpenDialog. Save copies the
 * controls into sf, saves the main record, and only when that returns a record number saves the
 * multiples and narrative against it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The suicide reporting form of the current patient (clsPatient.nPatIEN): Add starts empty,
    /// Edit and View read the form clsSuicideFormDataEntry.sAmhRec back (AMHG GET SUICIDE FORM),
    /// View leaves entry disabled. Save sends SaveSuicideData first, whose Result is the form's
    /// IEN, then the methods, substances, contributing factors and narrative.
    /// </summary>
    public partial class frmSuicideFormDataEntry : Form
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
        /// <summary>
        /// Created on Load. cmdSave_Click fills its fields and calls its save methods. sAmhRec and
        /// sOther are static members of the class, so they are shared rather than held by this
        /// instance.
        /// </summary>
        private clsSuicideFormDataEntry _sf = null;
        public clsSuicideFormDataEntry sf
        {
            get { return _sf; }
            set { _sf = value; }
        }
        /// <summary>
        /// The modal child last opened through OpenDialog, or null when CloseChildDialog has
        /// cleared it.
        /// </summary>
        private Form _ChildDialog = null;
        public Form ChildDialog
        {
            get { return _ChildDialog; }
            set { _ChildDialog = value; }
        }
        /// <summary>
        /// Set only after the main record and its parts have been sent, so FormClosing skips its
        /// unsaved-data prompt.
        /// </summary>
        private bool _bSaved = false;
        public bool bSaved
        {
            get { return _bSaved; }
            set { _bSaved = value; }
        }
        /// <summary>
        /// True while a stored form is read back, so that its "OTHER" choices do not ask again.
        /// </summary>
        private bool bLoading = false;
        /// <summary>
        /// Must equal the education code text exactly: it enables nudHighestGrade and decides
        /// whether the grade is saved.
        /// </summary>
        private const string sLessThan12 = "LESS THAN 12 YEARS";

        public frmSuicideFormDataEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadTables must run before GetSuicideForm, because CheckItems can only tick entries
        /// already in the lists. Outside Add mode, sAmhRec must already hold the record to read.
        /// dTimer records the time of the last activity, and KeyPress and MouseDown refresh it too.
        /// </summary>
        private void frmSuicideFormDataEntry_Load(object sender, EventArgs e)
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            sf = new clsSuicideFormDataEntry();
            LoadColumnHeaders();
            LoadTables();
            if (clsSystemVariables.DataMode != "Add")
            {
                GetSuicideForm(clsSuicideFormDataEntry.sAmhRec);
            }
            gbSuicideForm.Enabled = clsSystemVariables.DataMode != "View";
            cmdSave.Enabled = clsSystemVariables.DataMode != "View";
            this.Text = "Suicide Form - " + clsSystemVariables.DataMode;
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void LoadColumnHeaders()
        {
            // Items[n].Text is the first column, so the zero-width BMXIEN column holds the value
            // cmdSave_Click sends as provider or community. The third, also hidden, takes the
            // search's second text.
            lvwProvider.Columns.Add("BMXIEN", 0);
            lvwProvider.Columns.Add("Provider", 175);
            lvwProvider.Columns.Add("", 0);
            lvwCommunity.Columns.Add("BMXIEN", 0);
            lvwCommunity.Columns.Add("Community", 145);
            lvwCommunity.Columns.Add("", 0);
        }

        /// <summary>
        /// Fields of the suicide forms file 9002011.65 and of its multiples (methods, overdose
        /// drugs, substances, contributing factors).
        /// </summary>
        private void LoadTables()
        {
            ru.GetSetOfCodes(cbRelationshipStatus, "9002011.65", ".07");
            ru.GetSetOfCodes(cbEmploymentStatus, "9002011.65", ".08");
            ru.GetSetOfCodes(cbEducation, "9002011.65", ".09");
            ru.GetSetOfCodes(cbSuicidalBehavior, "9002011.65", ".11");
            ru.GetSetOfCodes(cbPreviousAttempts, "9002011.65", ".12");
            ru.GetSetOfCodes(cbLocationOfAct, "9002011.65", ".13");
            ru.GetSetOfCodes(cbDisposition, "9002011.65", ".15");
            ru.GetSetOfCodes(cbSubstance, "9002011.65", ".17");
            LoadCheckedList(clbMethod, "9002011.651");
            LoadCheckedList(clbMethodOverdose, "9002011.652");
            LoadCheckedList(clbSubstancesInvolved, "9002011.653");
            LoadCheckedList(clbContributingFactors, "9002011.654");
        }

        /// <summary>
        /// GetSetOfCodes fills a ComboBox, so a throwaway one is filled and its non-empty entries
        /// are copied into the checked list. Field .01 of each multiple gives the choices.
        /// </summary>
        private void LoadCheckedList(CheckedListBox clb, string sFile)
        {
            ComboBox cb = new ComboBox();
            ru.GetSetOfCodes(cb, sFile, ".01");
            foreach (object o in cb.Items)
            {
                if (Convert.ToString(o) != "") clb.Items.Add(o);
            }
        }

        /// <summary>
        /// CheckTable leaves the reply in dsDataSet under "SuicideForm". Each row overwrites the
        /// controls, so the last row wins, and no rows leave the form as loaded. An exception goes
        /// to GenericError and stops at the failing field, keeping the fields set before it.
        /// bLoading is cleared after the catch, so it is reset in both cases.
        /// </summary>
        private void GetSuicideForm(string sl)
        {
            string sParams = "AMHG GET SUICIDE FORM^" + sl;
            string sTableName = "SuicideForm";
            bLoading = true;
            try
            {
                rd.CheckTable(sParams, sTableName, "Generic", true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTableName];
                foreach (DataRow dr in dt.Rows)
                {
                    txtLocalCaseNumber.Text = Convert.ToString(dr["LocalCaseNumber"]);
                    string line = Convert.ToString(dr["DateOfAct"]);
                    // Pieces 1, 2 and 3 of the comma-separated value go to the DateTime
                    // constructor as year, month and day. A piece Convert.ToInt32 cannot read
                    // throws into the catch.
                    dtpDateOfAct.Value = new DateTime(Convert.ToInt32(M.Piece(line, ",", 1)), Convert.ToInt32(M.Piece(line, ",", 2)), Convert.ToInt32(M.Piece(line, ",", 3)));
                    AddItem(lvwProvider, Convert.ToString(dr["Provider"]));
                    AddItem(lvwCommunity, Convert.ToString(dr["Community"]));
                    // Setting Text on a combo that matches an item may raise SelectedIndexChanged.
                    // For location and disposition, that runs AskOther while bLoading is true. The
                    // "other" text boxes are filled after their combos, so the stored text is what
                    // remains.
                    cbRelationshipStatus.Text = Convert.ToString(dr["RelationshipStatus"]);
                    cbEmploymentStatus.Text = Convert.ToString(dr["EmploymentStatus"]);
                    cbEducation.Text = Convert.ToString(dr["Education"]);
                    // The grade is only converted when present, since Convert.ToDecimal of an
                    // empty string throws. A value outside the control's range throws as well.
                    if (Convert.ToString(dr["HighestGrade"]) != "") nudHighestGrade.Value = Convert.ToDecimal(dr["HighestGrade"]);
                    cbSuicidalBehavior.Text = Convert.ToString(dr["SuicidalBehavior"]);
                    cbPreviousAttempts.Text = Convert.ToString(dr["PreviousAttempts"]);
                    cbLocationOfAct.Text = Convert.ToString(dr["LocationOfAct"]);
                    txtLocationOther.Text = Convert.ToString(dr["LocationOther"]);
                    cbDisposition.Text = Convert.ToString(dr["Disposition"]);
                    txtDispositionOther.Text = Convert.ToString(dr["DispositionOther"]);
                    cbSubstance.Text = Convert.ToString(dr["Substance"]);
                    // SetItemChecked raises ItemCheck, so the "OTHER" handler runs here. bLoading
                    // keeps it from prompting, and txtMethodOther is filled afterwards.
                    CheckItems(clbMethod, Convert.ToString(dr["Method"]));
                    txtMethodOther.Text = Convert.ToString(dr["MethodOther"]);
                    CheckItems(clbMethodOverdose, Convert.ToString(dr["MethodOverdose"]));
                    CheckItems(clbSubstancesInvolved, Convert.ToString(dr["SubstancesInvolved"]));
                    CheckItems(clbContributingFactors, Convert.ToString(dr["ContributingFactors"]));
                    txtContributingFactorOther.Text = Convert.ToString(dr["ContributingFactorOther"]);
                    rtbNarrative.Text = Convert.ToString(dr["Narrative"]);
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sParams);
            }
            bLoading = false;
        }

        /// <summary>
        /// A lookup field arrives as "IEN~text": the IEN goes to the hidden first column.
        /// </summary>
        private void AddItem(ListView lv, string s)
        {
            if (ru.GetPiece(s, "~", 1) != "")
            {
                ru.AddToListView(lv, ru.GetPiece(s, "~", 1), ru.GetPiece(s, "~", 2), "");
            }
        }

        /// <summary>
        /// Ticks each parsed item that exactly matches a list entry. Null or unknown items are
        /// ignored, and nothing is ever unticked.
        /// </summary>
        private void CheckItems(CheckedListBox clb, string s)
        {
            foreach (string item in ru.ParseArrayString(s))
            {
                if (item != null && clb.Items.IndexOf(item) >= 0) clb.SetItemChecked(clb.Items.IndexOf(item), true);
            }
        }

        private string[] CheckedItems(CheckedListBox clb)
        {
            // Returns the ticked entries as strings, in list order, or an empty array when none is
            // ticked.
            return clb.CheckedItems.Cast<object>().Select(o => Convert.ToString(o)).ToArray();
        }

        private void cmdProvider_Click(object sender, EventArgs e)
        {
            // Search settings are static clsSearch fields. Every one is set before frmSearch opens
            // so nothing from another search carries over. The result is read back from the same
            // class. Save uses only the first item of lvwProvider.
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchTitle = "Provider";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdCommunity_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            // Unlike the provider search, this one has no index and shows a second field, .03,
            // under a "State" header.
            clsSearch.nFile = 9999999.05;
            clsSearch.sIndex = "";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 0.03;
            clsSearch.sSearchListViewHeader1 = "Community";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "State";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Community";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwCommunity, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cbEducation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other education value disables the grade. cmdSave_Click then sends an empty
            // grade whatever the control still holds.
            nudHighestGrade.Enabled = cbEducation.Text == sLessThan12;
        }

        private void cbLocationOfAct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing "OTHER" asks for a description. Choosing anything else clears the stored
            // one.
            txtLocationOther.Text = AskOther(cbLocationOfAct.Text == "OTHER", "Location of Act - Other", txtLocationOther.Text);
        }

        private void cbDisposition_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDispositionOther.Text = AskOther(cbDisposition.Text == "OTHER", "Disposition - Other", txtDispositionOther.Text);
        }

        private void clbMethod_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so the new state comes from e.NewValue.
            // Unticking "OTHER" clears the description through AskOther(false, ...).
            if (Convert.ToString(clbMethod.Items[e.Index]) == "OTHER")
            {
                txtMethodOther.Text = AskOther(e.NewValue == CheckState.Checked, "Method - Other", txtMethodOther.Text);
            }
        }

        private void clbContributingFactors_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (Convert.ToString(clbContributingFactors.Items[e.Index]) == "OTHER")
            {
                // Same handling as clbMethod_ItemCheck, for the contributing factor description.
                txtContributingFactorOther.Text = AskOther(e.NewValue == CheckState.Checked, "Contributing Factor - Other", txtContributingFactorOther.Text);
            }
        }

        /// <summary>
        /// "OTHER" chosen: the description through frmTextIfOther, which refuses an empty one;
        /// anything else drops it.
        /// </summary>
        private string AskOther(bool bOther, string sTitle, string sText)
        {
            // Dropping "OTHER" yields "". While loading, the stored text passes through unchanged.
            if (!bOther) return "";
            if (bLoading) return sText;
            // The text goes in and comes back through the static sOther. The result is whatever
            // sOther holds after the dialog closes, so the current text is put there first.
            clsSuicideFormDataEntry.sOther = sText;
            frmTextIfOther txfrm = new frmTextIfOther();
            txfrm.SetVariables("Suicide", sTitle);
            OpenDialog(txfrm);
            return clsSuicideFormDataEntry.sOther;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Provider is the only field checked before saving.
            if (lvwProvider.Items.Count == 0)
            {
                MessageBox.Show("Required field Provider is blank", "Required", MessageBoxButtons.OK);
                return;
            }
            // The first letter of DataMode, "A" or "E" here, since View disables cmdSave.
            string sD = clsSystemVariables.DataMode.Substring(0, 1);
            ru.ReplaceInvalidCharacters(rtbNarrative);
            sf.sLocalCaseNumber = ru.ReplaceInvalidCharacters(txtLocalCaseNumber.Text);
            // The picker's date is formatted as month/day/year text and converted by
            // VBDateConvertertoIFM to the form that is sent.
            sf.sDateofAct = ru.VBDateConvertertoIFM(dtpDateOfAct.Value.ToString("M/d/yyyy"));
            // The first column of the item, its IEN, not the shown name.
            sf.sProvider = lvwProvider.Items[0].Text;
            sf.sCommofAct = lvwCommunity.Items.Count == 0 ? "" : lvwCommunity.Items[0].Text;
            sf.sRelationshipStatus = cbRelationshipStatus.Text;
            sf.sEmploymentStatus = cbEmploymentStatus.Text;
            sf.sEducation = cbEducation.Text;
            // Example: education "LESS THAN 12 YEARS" with the control at 9 sends "9". Any other
            // education sends "".
            sf.sEducationiflessthan12 = cbEducation.Text == sLessThan12 ? nudHighestGrade.Value.ToString() : "";
            sf.sSuicideBehavior = cbSuicidalBehavior.Text;
            sf.sPreviousAttempts = cbPreviousAttempts.Text;
            sf.sDisposition = cbDisposition.Text;
            sf.sDispositionifOther = txtDispositionOther.Text;
            sf.sLocationofAct = cbLocationOfAct.Text;
            sf.sLocationofActifOther = txtLocationOther.Text;
            sf.sSubstance = cbSubstance.Text;
            sf.sMethod = CheckedItems(clbMethod);
            sf.sMethodOther = txtMethodOther.Text;
            sf.sMethodOverdose = CheckedItems(clbMethodOverdose);
            sf.sSubstancesInvolved = CheckedItems(clbSubstancesInvolved);
            sf.sContributingFactors = CheckedItems(clbContributingFactors);
            sf.sContributingFactorifOther = txtContributingFactorOther.Text;
            sf.sSuicideNarrative = rtbNarrative.Text;

            // The main record goes first, because the later saves need its number. It is sent with
            // the current sAmhRec, which in Edit mode is the record being changed.
            string sRec = sf.SaveSuicideData(sD, clsSuicideFormDataEntry.sAmhRec, clsPatient.nPatIEN, sf.sLocalCaseNumber, sf.sDateofAct,
                sf.sProvider, sf.sCommofAct, sf.sRelationshipStatus, sf.sEmploymentStatus, sf.sEducation, sf.sEducationiflessthan12,
                sf.sSuicideBehavior, sf.sPreviousAttempts, sf.sDisposition, sf.sDispositionifOther, sf.sLocationofAct,
                sf.sLocationofActifOther, sf.sSubstance);
            // A reply starting with "0" is the server's error text, not a form IEN.
            if (sRec == "" || sRec.Substring(0, 1) == "0")
            {
                MessageBox.Show("The suicide form was not saved. " + sRec, "Not Saved", MessageBoxButtons.OK);
                return;
            }
            // Stored back so later edits and the caller refer to the saved record before the
            // multiples are sent against it.
            clsSuicideFormDataEntry.sAmhRec = sRec;
            // The three checked lists and their "other" texts are sent as separate saves keyed by
            // sRec, then the narrative.
            sf.SaveMethod(sD, sRec, sf.sMethod, sf.sMethodOther, sf.sMethodOverdose);
            sf.SaveSubstancesInvolved(sD, sRec, sf.sSubstancesInvolved);
            sf.SaveContributingFactors(sD, sRec, sf.sContributingFactorifOther, sf.sContributingFactors);
            sf.SaveNarrative(sD, sRec, sf.sSuicideNarrative);
            // bSaved must be set before Close, or FormClosing would ask about unsaved data.
            // DataMode becomes "Edit" because the record now exists.
            bSaved = true;
            clsSystemVariables.DataMode = "Edit";
            Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSuicideFormDataEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close. View mode and a completed save never ask.
            if (clsSystemVariables.DataMode != "View" && !bSaved)
            {
                if (MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmSuicideFormDataEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmSuicideFormDataEntry_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        public DialogResult OpenDialog(Form aForm)
        {
            // Any earlier child is closed first, so at most one is tracked. The child is shown
            // modally with this form as owner. Callers here ignore the returned DialogResult and
            // read the outcome from static fields.
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }

        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When a timeout shutdown is flagged, Close is queued with BeginInvoke, so it runs
            // after the child's close handling and ShowDialog have returned, not from inside them.
            if (clsSystemVariables.bTimeOutShutdown)
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        public void CloseChildDialog()
        {
            // Closes and forgets the tracked child, if any. With none tracked it does nothing.
            if (ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }
    }
}
