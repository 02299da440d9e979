/*
 * Lets the user view, add or edit the current patient's case management record. On load it creates
 * its helpers, fills the program, disposition, patient flag and personal history lists from server
 * code sets, then fetches the stored case and patient data with one call and copies each returned
 * row into the controls. Provider and problem fields show text in Text and keep their entry number
 * in Tag, filled from the stored reply or from the shared search dialog. Saving sends the case,
 * then the patient information, then the personal history, stopping at the first failed reply.
 * Closing asks first unless the mode is View or all three saves succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Case management of the current patient: the case status (clsCaseManagement.sAmhRec, "" on
    /// Add), the patient information and the personal history, each sent by its own save.
    /// </summary>
    public partial class frmCaseManagement : Form
    {
        /// <summary>
        /// Data access helper; GetCaseManagementForm uses it to fetch the reply into the shared
        /// dataset.
        /// </summary>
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
        private clsCaseManagement _cm = null;
        public clsCaseManagement cm
        {
            get { return _cm; }
            set { _cm = value; }
        }
        /// <summary>
        /// Set only after all three saves succeed; FormClosing reads it to skip the unsaved-data
        /// question, and the caller can read it through bSaved.
        /// </summary>
        private bool _bSaved = false;
        public bool bSaved
        {
            get { return _bSaved; }
            set { _bSaved = value; }
        }

        public frmCaseManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from Load, so rd, ru and cm are always replaced with new instances, even ones set
        /// through the properties before the form is shown.
        /// </summary>
        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            cm = new clsCaseManagement();
        }

        private void frmCaseManagement_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            // Each list is filled by ru's code-set lookup; the two strings choose which set is
            // fetched.
            ru.GetSetOfCodes(cbCaseProgram, "9002011", ".02");
            ru.GetSetOfCodes(cbCaseDisposition, "9002011.07", ".07");
            ru.GetSetOfCodes(cbPatientFlag, "9002011.07", "1.07");
            // A throwaway combo box only receives the history codes, which are then copied as
            // check box items with empty entries skipped.
            ComboBox cbHistory = new ComboBox();
            ru.GetSetOfCodes(cbHistory, "9002011.07", "2");
            foreach (string s in cbHistory.Items)
            {
                if (s != "") clbPersonalHistory.Items.Add(s);
            }
            // Runs after the lists are filled, so the stored history can be matched against the
            // check box items.
            GetCaseManagementForm(clsCaseManagement.sAmhRec);
            // View shows the record without letting it change.
            grpCaseStatus.Enabled = grpPatientInformation.Enabled = grpPersonalHistory.Enabled = cmdCaseSave.Enabled = clsSystemVariables.DataMode != "View";
            // The status strip starts with the patient status text and shows "Saved" after a save.
            ssLabel.Text = clsPatient.sPatstat;
            Text = "Case Management - " + clsSystemVariables.DataMode + " Case Management";
        }

        /// <summary>
        /// Fills the screen from the stored case (none on Add) and the patient's stored information
        /// and history.
        /// </summary>
        private void GetCaseManagementForm(string sAmh)
        {
            // The record and the patient travel in one parameter, record then patient after "|";
            // with record 12 and patient 345 the call is "AMHG GET CASE MANAGEMENT^12|345".
            string sRPC = "AMHG GET CASE MANAGEMENT^" + sAmh + "|" + clsPatient.nPatIEN;
            string sTable = "CaseManagement";
            try
            {
                // The reply lands in the shared dsDataSet under "CaseManagement"; any failure here
                // or while filling the controls goes to the catch, leaving the controls filled so
                // far.
                rd.CheckTable(sRPC, sTable, "Generic", true);
                foreach (DataRow dr in clsSystemVariables.dsDataSet.Tables[sTable].Rows)
                {
                    // Combo text is set directly, so a stored value is shown even if it is missing
                    // from the code list.
                    cbCaseProgram.Text = Convert.ToString(dr["Program"]);
                    SetDate(dtpCaseOpenDate, Convert.ToString(dr["CaseOpenDate"]));
                    SetDate(dtpCaseAdmitDate, Convert.ToString(dr["CaseAdmitDate"]));
                    SetDate(dtpNextReviewDate, Convert.ToString(dr["NextReviewDate"]));
                    SetDate(dtpCaseClosedDate, Convert.ToString(dr["CaseClosedDate"]));
                    SetPointer(txtCaseProvider, Convert.ToString(dr["Provider"]));
                    SetPointer(txtCaseProblem, Convert.ToString(dr["Problem"]));
                    cbCaseDisposition.Text = Convert.ToString(dr["Disposition"]);
                    rtbCaseComments.Text = Convert.ToString(dr["Comments"]);
                    SetPointer(txtDesMHProvider, Convert.ToString(dr["DesMHProvider"]));
                    SetPointer(txtDesSSProvider, Convert.ToString(dr["DesSSProvider"]));
                    SetPointer(txtDesCDProvider, Convert.ToString(dr["DesCDProvider"]));
                    SetPointer(txtDesProviderOther, Convert.ToString(dr["DesProviderOther"]));
                    txtOtherProviderNonRPMSa.Text = Convert.ToString(dr["OtherProviderNonRPMSa"]);
                    txtOtherProviderNonRPMSb.Text = Convert.ToString(dr["OtherProviderNonRPMSb"]);
                    cbPatientFlag.Text = Convert.ToString(dr["PatientFlag"]);
                    txtPatientFlagNarrative.Text = Convert.ToString(dr["PatientFlagNarrative"]);
                    // The history is a list of items each followed by "*".
                    string sHistory = Convert.ToString(dr["PersonalHistory"]);
                    for (int i = 0; i < clbPersonalHistory.Items.Count; i++)
                    {
                        // A "*" is put in front so the first item matches too: "A*B*" becomes
                        // "*A*B*", which contains "*B*", so B is checked and any other item is
                        // cleared; an item without its trailing "*" does not match.
                        clbPersonalHistory.SetItemChecked(i, ("*" + sHistory).Contains("*" + clbPersonalHistory.Items[i] + "*"));
                    }
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sRPC);
            }
        }

        /// <summary>
        /// A date comes back as year,month,day,hour,minute; none leaves an optional date unchecked.
        /// </summary>
        private void SetDate(DateTimePicker dtp, string line)
        {
            // With no stored date the picker is unchecked and its value left as it was, so GetDate
            // sends an empty date.
            if (line == "")
            {
                dtp.Checked = false;
                return;
            }
            // Only year, month and day are used; a non-numeric or out-of-range piece throws, which
            // GetCaseManagementForm's catch reports.
            dtp.Value = new DateTime(Convert.ToInt32(M.Piece(line, ",", 1)), Convert.ToInt32(M.Piece(line, ",", 2)), Convert.ToInt32(M.Piece(line, ",", 3)));
            dtp.Checked = true;
        }

        /// <summary>
        /// An IEN~Text pointer: the text is shown, the IEN kept in Tag for the save.
        /// </summary>
        private void SetPointer(TextBox txt, string sValue)
        {
            // Tag is what the save sends, so a stored pointer goes back unchanged unless a search
            // replaces it.
            txt.Tag = M.Piece(sValue, "~", 1);
            txt.Text = M.Piece(sValue, "~", 2);
        }

        private string GetDate(DateTimePicker dtp)
        {
            // A picker without a check box always counts as set; a checked one sends its date in
            // M/d/yyyy form through ru's converter, an unchecked one sends "".
            return dtp.Checked || !dtp.ShowCheckBox ? ru.VBDateConvertertoIFM(dtp.Value.ToString("M/d/yyyy")) : "";
        }

        /// <summary>
        /// The search settings are static fields on clsSearch shared by every search, so each one
        /// is set again before the dialog opens.
        /// </summary>
        private void SearchProvider(TextBox txt, string sTitle)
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
            new frmSearch().ShowDialog();
            // Cancelling the search leaves the field's Tag and Text as they were.
            if (clsSearch.bItemSelected == true)
            {
                txt.Tag = clsSearch.sSearchItemSelectedIEN;
                txt.Text = clsSearch.sSearchItemSelectedText;
            }
        }

        private void cmdCaseProvider_Click(object sender, EventArgs e)
        {
            SearchProvider(txtCaseProvider, "Provider");
        }

        private void cmdDesMHProvider_Click(object sender, EventArgs e)
        {
            SearchProvider(txtDesMHProvider, "Designated MH Provider");
        }

        private void cmdDesSSProvider_Click(object sender, EventArgs e)
        {
            SearchProvider(txtDesSSProvider, "Designated SS Provider");
        }

        private void cmdDesCDProvider_Click(object sender, EventArgs e)
        {
            SearchProvider(txtDesCDProvider, "Designated CD Provider");
        }

        private void cmdDesProviderOther_Click(object sender, EventArgs e)
        {
            SearchProvider(txtDesProviderOther, "Designated Other Provider");
        }

        /// <summary>
        /// Unlike the provider search, this one shows two columns, code and problem, and passes "P"
        /// as sPatientRelated.
        /// </summary>
        private void cmdCaseProblem_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 9002012.2;
            clsSearch.sIndex = "BAA*C";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = .02;
            clsSearch.sSearchListViewHeader1 = "Code";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Problem";
            clsSearch.nSearchListViewHeader2Width = 200;
            clsSearch.sSearchTitle = "Problem";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;
            new frmSearch().ShowDialog();
            if (clsSearch.bItemSelected == true)
            {
                txtCaseProblem.Tag = clsSearch.sSearchItemSelectedIEN;
                txtCaseProblem.Text = clsSearch.sSearchItemSelectedText;
            }
        }

        private void cmdCaseSave_Click(object sender, EventArgs e)
        {
            // The first letter of the mode goes to the server, for example "Edit" gives "E".
            string sDm = clsSystemVariables.DataMode.Substring(0, 1);
            // Program and Provider are checked by their text only; focus moves to the field or its
            // search button.
            if (cbCaseProgram.Text == "")
            {
                MessageBox.Show("Required field Program is blank", "Required", MessageBoxButtons.OK);
                cbCaseProgram.Select();
                return;
            }
            if (txtCaseProvider.Text == "")
            {
                MessageBox.Show("Required field Provider is blank", "Required", MessageBoxButtons.OK);
                cmdCaseProvider.Select();
                return;
            }
            string sResult = cm.SaveCaseManagement(sDm, clsCaseManagement.sAmhRec, M.Piece(cbCaseProgram.Text, "-", 1), GetDate(dtpCaseOpenDate),
                Convert.ToString(txtCaseProvider.Tag), Convert.ToString(txtCaseProblem.Tag), GetDate(dtpCaseAdmitDate), GetDate(dtpNextReviewDate),
                GetDate(dtpCaseClosedDate), cbCaseDisposition.Text, ru.ReplaceInvalidCharacters(rtbCaseComments.Text), clsPatient.nPatIEN);
            if (!CheckSave(sResult))
            {
                return;
            }
            // The reply of a successful case save becomes clsCaseManagement.sAmhRec before the
            // next saves, so it is kept even if one of them fails and the form stays open.
            clsCaseManagement.sAmhRec = sResult;
            sResult = cm.SavePatientInformation(sDm, clsPatient.nPatIEN, Convert.ToString(txtDesMHProvider.Tag), Convert.ToString(txtDesSSProvider.Tag),
                Convert.ToString(txtDesCDProvider.Tag), Convert.ToString(txtDesProviderOther.Tag), ru.ReplaceInvalidCharacters(txtOtherProviderNonRPMSa.Text),
                ru.ReplaceInvalidCharacters(txtOtherProviderNonRPMSb.Text), cbPatientFlag.Text, ru.ReplaceInvalidCharacters(txtPatientFlagNarrative.Text));
            if (!CheckSave(sResult))
            {
                return;
            }
            // Checked items fill cm.sPersonalHistory from slot 0 in list order.
            int i = 0;
            foreach (string s in clbPersonalHistory.CheckedItems)
            {
                cm.sPersonalHistory[i++] = s;
            }
            if (!CheckSave(cm.SavePersonalHistory(sDm, clsPatient.nPatIEN, cm.sPersonalHistory)))
            {
                return;
            }
            // Only reached when all three replies pass CheckSave; the mode becomes Edit and Close
            // then skips the question because bSaved is set.
            bSaved = true;
            clsSystemVariables.DataMode = "Edit";
            ssLabel.Text = "Saved";
            Close();
        }

        /// <summary>
        /// A reply starting with 0 is the server's error text; nothing is a failed call.
        /// </summary>
        private bool CheckSave(string sResult)
        {
            // The empty test comes first so Substring is never called on an empty reply; "0
            // message" fails while "57" passes.
            if (sResult == "" || sResult.Substring(0, 1) == "0")
            {
                MessageBox.Show("Error saving Case Management: " + sResult, "Error", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        private void cmdCaseClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for every close, including the one after a save and the window's own close box;
        /// answering No cancels it.
        /// </summary>
        private void frmCaseManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (clsSystemVariables.DataMode != "View" && !bSaved)
            {
                if (MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmCaseManagement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses and mouse clicks on the form stamp clsSystemVariables.dTimer with the
            // current time.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmCaseManagement_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
    }
}
