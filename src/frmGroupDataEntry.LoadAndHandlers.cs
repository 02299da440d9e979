/*
 * Part of the group encounter form: it creates or keeps the helper objects, wires extra handlers,
 * prepares a new group and loads each group patient's own data. Per-patient data is kept in
 * dictionaries on gp keyed by patient IEN, as strings of records that end in "*" with fields
 * joined by "~"; the loaders fill them from server calls and a double-click on a patient unpacks
 * them into the patient data controls. The search buttons set the static clsSearch fields, open
 * frmSearch through OpenDialog and add a selection to the matching list view. Calls and dTimer
 * stamps share clsSystemVariables with the other forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Constructor, helpers, state flags, load, clear, the per-patient loaders and the handlers the
    /// designer wires to the encounter information and the patient data list.
    /// </summary>
    public partial class frmGroupDataEntry : Form
    {
        #region Properties

        private clsGroupDataEntry _Gp = null;
        private clsGroupDataEntry gp { get { return _Gp; } set { _Gp = value; } }
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru { get { return _Ru; } set { _Ru = value; } }
        private clsRPMSData _Rd = null;
        internal clsRPMSData rd { get { return _Rd; } set { _Rd = value; } }
        private clsVisitDataEntry _Vd = null;
        private clsVisitDataEntry vd { get { return _Vd; } set { _Vd = value; } }
        private clsPCCVisitSelect _Pc = null;
        private clsPCCVisitSelect pc { get { return _Pc; } set { _Pc = value; } }
        private clsElectronicSignature _Es = null;
        private clsElectronicSignature es { get { return _Es; } set { _Es = value; } }
        private Form _ChildDialog = null;
        public Form ChildDialog { get { return _ChildDialog; } set { _ChildDialog = value; } }

        private bool bRequiredData = false;
        private bool bNoShow = false;
        private bool bOKtoPCC = false;
        private bool bEditEducationTopic = false;
        private int nEditEducationTopicIndex = 0;
        private bool bGroupDataModified = false;
        private bool bGroupEncounterOK = false;
        private bool bIndividualNoShow = false;
        /// <summary>
        /// Starts true; a double-click on a patient sets it false while that patient's data is open
        /// for editing.
        /// </summary>
        private bool bPatientDataOK = true;
        private bool bPatientEncounterOK = false;
        /// <summary>
        /// True once a patient's own data has been opened: from then on editing the group CPT
        /// codes asks first.
        /// </summary>
        private bool bGroupPatientsAdded = false;
        private bool bDuplicateSoapChanged = false;
        /// <summary>
        /// When true, the close button closes without asking.
        /// </summary>
        private bool bSaved = false;
        private int DSM = 0;
        /// <summary>
        /// Patients of a duplicated group whose data was changed by hand, by patient IEN.
        /// </summary>
        private Dictionary<int, bool> bGroupDataModifiedPatient = new Dictionary<int, bool>();

        #endregion

        public frmGroupDataEntry()
        {
            // InitializeComponent must run first so the controls exist before AddEventHandlers
            // attaches to them.
            InitializeComponent();
            AddEventHandlers();
        }

        /// <summary>
        /// The handlers the designer code does not wire.
        /// </summary>
        private void AddEventHandlers()
        {
            // Called once from the constructor; calling it again would attach each handler a
            // second time and run it twice per event.
            this.cmdGroupDeleteCPT.Click += new System.EventHandler(this.cmdGroupDeleteCPT_Click);
            this.lvwGroupPOV.DoubleClick += new System.EventHandler(this.lvwGroupPOV_DoubleClick);
            this.lvwGroupActivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupActivity_MouseDown);
            this.lvwGroupCPT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupCPT_MouseDown);
            this.lvwGroupClinic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupClinic_MouseDown);
            this.lvwGroupCommServ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupCommServ_MouseDown);
            this.lvwGroupEduCPT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupEduCPT_MouseDown);
            this.lvwGroupEduProvider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupEduProvider_MouseDown);
            this.lvwGroupEduTopic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupEduTopic_MouseDown);
            this.lvwGroupEncLoc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupEncLoc_MouseDown);
            this.lvwGroupPP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupPP_MouseDown);
            this.lvwGroupTypeofContact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwGroupTypeofContact_MouseDown);
            this.rtbGroupPatientDataComment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbGroupPatientDataComment_MouseDown);
            this.rtbGroupPatientDataSOAP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbGroupPatientDataSOAP_MouseDown);
            this.rtbSOAP.Validating += new System.ComponentModel.CancelEventHandler(this.rtbSOAP_Validating);
            this.txtGroupActivityTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtGroupActivityTime_Validating);
            this.txtGroupEduTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtGroupEduTime_Validating);
            this.txtTimeinGroup.Validating += new System.ComponentModel.CancelEventHandler(this.txtTimeinGroup_Validating);
        }

        /// <summary>
        /// Each helper is created only when none was set from outside.
        /// </summary>
        private void InitializeClasses()
        {
            if (gp == null) gp = new clsGroupDataEntry();
            if (ru == null) ru = new clsRPMSUtil();
            if (rd == null) rd = new clsRPMSData();
            if (vd == null) vd = new clsVisitDataEntry();
            if (pc == null) pc = new clsPCCVisitSelect();
            if (es == null) es = new clsElectronicSignature();
        }

        /// <summary>
        /// Edit, View and Duplicate load the group with GetGroupDataEntryForm before the form is
        /// shown, so only a new group is cleared here; it starts with the user as primary provider.
        /// </summary>
        private void frmGroupEntry_Load(object sender, EventArgs e)
        {
            // Must come first: ru is used below by AddPrimaryProvider and CheckDsmV.
            InitializeClasses();
            LoadColumnHeaders();
            // A duplicated group in Add mode keeps the data already loaded; only a plain new group
            // is cleared and its tables loaded.
            if (clsSystemVariables.DataMode == "Add" && !clsGroupDataEntry.bDuplicate)
            {
                ClearForm();
                LoadTables();
                // The logged-in user, clsSystemVariables.nDUZ with sDUZName, is added as the first
                // primary provider.
                ru.AddPrimaryProvider(lvwGroupPP, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
            }
            // In View mode these controls keep their designer state; in every other mode they are
            // turned on.
            if (clsSystemVariables.DataMode != "View")
            {
                gbGroupEncounterInfo.Enabled = true;
                gbChiefComplaint.Enabled = true;
                cmdGroupAddPatients.Enabled = true;
                cmdGroupDeletePatients.Enabled = true;
                cmdGroupSave.Enabled = true;
            }
            // A duplicated group's patients take the group's CPT codes
            AddCPTToGroupPatients();
            // The encounter date goes through the same M/d/yyyy conversion as the saves; the
            // result must be an integer string, since Convert.ToInt32 throws otherwise.
            CheckDsmV(Convert.ToInt32(ru.VBDateConvertertoIFM(dtpGroupEncDt.Value.ToString("M/d/yyyy"))));
            Text = "Group Encounter Data Entry - " + clsSystemVariables.DataMode + " Group Encounter";
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// The patients' stored data is dropped before their lists are emptied.
        /// </summary>
        private void ClearForm()
        {
            ResetPOVPatientData();
            ResetCPTPatientData();
            ResetNotesCommentTIGPatientData();
            ClearGroupEncounterInformation();
            ClearGroupData();
            ClearGroupEducationTopics();
            ClearGroupPatients();
            ClearGroupPatientData();
        }

        /// <summary>
        /// No question in View mode or after a save.
        /// </summary>
        private void cmdGroupClose_Click(object sender, EventArgs e)
        {
            // The close button stamps dTimer before asking, so the question counts as activity.
            clsSystemVariables.dTimer = DateTime.Now;
            if (clsSystemVariables.DataMode != "View" && !bSaved)
            {
                if (MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            Close();
        }

        /// <summary>
        /// Same provider settings as the case management provider search; a selection is added to
        /// lvwGroupPP with its IEN, text and second text.
        /// </summary>
        private void cmdGroupPP_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200d;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = 0d;
            clsSearch.sSearchListViewHeader1 = "Primary Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchTitle = "Primary Provider";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupPP, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }

        /// <summary>
        /// A two-column search, clinic then code; the selection is added to lvwGroupClinic.
        /// </summary>
        private void cmdGroupClinic_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 40.7d;
            clsSearch.sIndex = "B*C";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = 1d;
            clsSearch.sSearchListViewHeader1 = "Clinic";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "Code";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Clinic";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupClinic, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }

        /// <summary>
        /// This search passes an empty sIndex; the selection goes to lvwGroupTypeofContact with its
        /// code.
        /// </summary>
        private void cmdGroupTypeofContact_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 9002012.1d;
            clsSearch.sIndex = "";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = .02d;
            clsSearch.sSearchListViewHeader1 = "Type of Contact";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "Code";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Type of Contact";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupTypeofContact, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }

        private void cmdGroupEncLoc_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 9999999.06d;
            clsSearch.sIndex = "";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = .05d;
            clsSearch.sSearchListViewHeader1 = "Location";
            clsSearch.nSearchListViewHeader1Width = 150;
            clsSearch.sSearchListViewHeader2 = "Service Unit";
            clsSearch.nSearchListViewHeader2Width = 150;
            clsSearch.sSearchTitle = "Location";
            clsSearch.sMostRecentlyUsedFlag = "U";
            // The only search in these files with a non-empty sSearchMScreen; the string is handed
            // to the search as it stands.
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,21),$$ALLOWV*AMHUTIL(DUZ,Y)";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupEncLoc, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }

        /// <summary>
        /// Shows the chosen patient's own POVs, CPT codes, note, comment, time in group and visit
        /// flag for editing; OK or Cancel ends the edit. In View mode the data is only shown.
        /// </summary>
        private void lvwGroupPatientDataPat_DoubleClick(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // With no patient selected the double-click does nothing more than stamp the time.
            if (lvwGroupPatientDataPat.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem lvi = lvwGroupPatientDataPat.SelectedItems[0];
            // The row's first column is the patient IEN that keys every gp dictionary; a
            // non-numeric value throws here, outside any catch.
            int nP = Convert.ToInt32(lvi.Text);
            RevertDeletedPOVs(nP);
            // The controls are emptied first, so a dictionary with no entry for this patient
            // leaves a control blank rather than showing the previous patient's data.
            ClearGroupPatientDataCancel();
            string s;
            if (gp.sPOVArray.TryGetValue(nP, out s)) AddRecords(lvwGroupPatientDataPOV, s);
            if (gp.CPTArray.TryGetValue(nP, out s)) AddRecords(PatientDataCPTCodes, s);
            if (gp.sProgressNotesArray.TryGetValue(nP, out s)) rtbGroupPatientDataSOAP.Text = s;
            if (gp.sCommentNextAppointmentArray.TryGetValue(nP, out s)) rtbGroupPatientDataComment.Text = s;
            // The row's time in group wins; only when column 8 is blank is the stored value used,
            // so a blank row with stored "30" shows 30.
            txtTimeinGroup.Text = lvi.SubItems[8].Text;
            if (txtTimeinGroup.Text == "" && gp.sTimeInGroupArray.TryGetValue(nP, out s)) txtTimeinGroup.Text = s;
            // Column 9 holds the visit flag that GetIndividualVisitFlag writes into the row.
            txtVisitFlag.Text = lvi.SubItems[9].Text;
            ssLabel.Text = lvi.SubItems[3].Text;
            // In View mode the data is shown but every control stays disabled and the patient list
            // stays usable.
            if (clsSystemVariables.DataMode == "View")
            {
                return;
            }
            gbGroupPatientDataPOV.Enabled = true;
            cmdGroupPatientDataPOVAdd.Enabled = true;
            gbGroupPatientDataSOAP.Enabled = true;
            gbGroupPatientDataComment.Enabled = true;
            PatientDataCPTCodesGroup.Enabled = true;
            txtTimeinGroup.Enabled = true;
            txtVisitFlag.Enabled = true;
            cmdGroupPatientDataOK.Enabled = true;
            cmdGroupPatientDataCancel.Enabled = true;
            // The patient list is locked so no other patient can be opened until OK or Cancel ends
            // this edit.
            lvwGroupPatientDataPat.Enabled = false;
            bPatientDataOK = false;
            bGroupPatientsAdded = true;
        }

        /// <summary>
        /// Adds one row per record of a stored string: records end in "*", fields are joined by
        /// "~" in column order.
        /// </summary>
        private void AddRecords(ListView lvw, string sRecords)
        {
            // RemoveEmptyEntries drops the empty piece after the last "*": "1~A~x*2~B~y*" gives
            // two rows of three columns; a field holding "*" or "~" would split into extra pieces.
            foreach (string sRecord in sRecords.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
            {
                lvw.Items.Add(new ListViewItem(sRecord.Split('~')));
            }
        }

        private void LoadGroupPatPOVHeader()
        {
            lvwGroupPatientDataPOV.Columns.Clear();
            // A zero-width first column hides the IEN but keeps it as the row's first value, in
            // the same field order as the POV records.
            lvwGroupPatientDataPOV.Columns.Add("BMXIEN", 0);
            lvwGroupPatientDataPOV.Columns.Add("Code", 75);
            lvwGroupPatientDataPOV.Columns.Add("Narrative", 350);
        }

        #region Per-patient loaders

        /// <summary>
        /// The POV rows of a patient's table become gp.sPOVArray[patient] as IEN~Code~Narrative*.
        /// </summary>
        private void BuildPOVArrayFromTable(string sPatIEN, string sTable)
        {
            // The table must already be filled; a DBNull value concatenates as an empty string.
            string sPOV = "";
            foreach (DataRow row in clsSystemVariables.dsDataSet.Tables[sTable].Rows)
            {
                sPOV = sPOV + row["BMXIEN"] + "~" + row["Code"] + "~" + row["Narrative"] + "*";
            }
            // The indexer replaces any earlier entry for the same patient.
            gp.sPOVArray[Convert.ToInt32(sPatIEN)] = sPOV;
        }

        /// <summary>
        /// sP keys the dictionary and gives each patient its own table name, so patients' replies
        /// do not overwrite one another; sA goes after "^" in the call.
        /// </summary>
        private void GetIndividualPatientSOAP(string sB, string sP, string sA)
        {
            // Stored even when the call fails, in which case GetIndividualValue has already
            // reported the error and returns what it gathered.
            gp.sProgressNotesArray[Convert.ToInt32(sP)] = GetIndividualValue("AMHG GET GROUP IND SOAP^" + sA, "GroupPatSOAP" + sP, "Note");
        }

        private void GetIndividualPatientComment(string sB, string sP, string sA)
        {
            gp.sCommentNextAppointmentArray[Convert.ToInt32(sP)] = GetIndividualValue("AMHG GET GROUP IND COMMENT^" + sA, "GroupPatComment" + sP, "Comment");
        }

        /// <summary>
        /// The stored time in group is what the save and the activity time split use when the
        /// patient's row was not edited.
        /// </summary>
        private void GetIndividualTimeInGroup(string sB, string sP, string sA)
        {
            // Keyed by patient like the other loaders, and read back when the row's time in group
            // is blank.
            gp.sTimeInGroupArray[Convert.ToInt32(sP)] = GetIndividualValue("AMHG GET GROUP IND TIG^" + sA, "GroupPatTIG" + sP, "TimeInGroup");
        }

        /// <summary>
        /// The flag also goes in the row's Flag column, which the save sends.
        /// </summary>
        private void GetIndividualVisitFlag(string sB, string sP, string sA)
        {
            // The flag is kept both in gp.VisitFlag and in column 9 of the patient's row.
            string sFlag = GetIndividualValue("AMHG GET GROUP IND FLAG^" + sA, "GroupPatFlag" + sP, "VisitFlag");
            gp.VisitFlag[Convert.ToInt32(sP)] = sFlag;
            foreach (ListViewItem lvi in lvwGroupPatientDataPat.Items)
            {
                // Rows are matched by sB against their first column; every match gets the flag and
                // no match leaves the list unchanged.
                if (lvi.Text == sB) lvi.SubItems[9].Text = sFlag;
            }
        }

        /// <summary>
        /// gp.CPTArray[patient] as IEN~Code~Narrative~Qty~Mod1IEN~Mod1~Mod2IEN~Mod2*.
        /// </summary>
        private void GetIndividualPatientCPT(string sB, string sP, string sA)
        {
            string sInput = "AMHG GET GROUP IND CPT^" + sA;
            string sTable = "GroupPatCPT" + sP;
            // Unlike GetIndividualValue, a failure here stores nothing, so any earlier CPTArray
            // entry for the patient stays.
            try
            {
                rd.CheckTable(sInput, sTable, "Generic", true);
                string sCPT = "";
                foreach (DataRow row in clsSystemVariables.dsDataSet.Tables[sTable].Rows)
                {
                    // Eight fields per record in this order; PatientDataCPTCodes must have its
                    // columns in the same order, since AddRecords fills them by position.
                    sCPT = sCPT + row["BMXIEN"] + "~" + row["Code"] + "~" + row["Narrative"] + "~" + row["Quantity"] + "~" + row["Mod1IEN"] + "~" + row["Mod1"] + "~" + row["Mod2IEN"] + "~" + row["Mod2"] + "*";
                }
                gp.CPTArray[Convert.ToInt32(sP)] = sCPT;
            }
            catch (Exception e)
            {
                ru.GenericError(e, sInput);
            }
        }

        /// <summary>
        /// Sends a per-patient call and joins the named column of its rows, as GetGroupSOAP joins
        /// the group note's rows.
        /// </summary>
        private string GetIndividualValue(string sInput, string sTable, string sColumn)
        {
            string sValue = "";
            try
            {
                // Each call gets its own table name, so a fresh reply replaces that patient's
                // earlier table.
                rd.CheckTable(sInput, sTable, "Generic", true);
                foreach (DataRow row in clsSystemVariables.dsDataSet.Tables[sTable].Rows)
                {
                    // Rows are joined with no separator: rows "abc" and "def" give "abcdef".
                    sValue = sValue + Convert.ToString(row[sColumn]);
                }
            }
            catch (Exception e)
            {
                // On failure the error is reported with the call text and the value gathered so
                // far is returned, "" if the fetch itself failed.
                ru.GenericError(e, sInput);
            }
            return sValue;
        }

        #endregion
    }
}
