/*
 * Lists the records of one job (clsSystemVariables.sCaller) for a date range and passes Add, Edit,
 * View, Duplicate, Delete and Print to per-job partial methods. On Load the form decides whether
 * the job is all-patients, lets the job's part set sListRPC, picks the default range and loads the
 * list. LoadRecords sends the list call, reads the answer back from the shared dataset and copies
 * it into lvwRecords, with BMX columns hidden. Record buttons set static state such as DataMode
 * and bIsSigned, call the job's part, which opens its form through OpenDialog, and then reload the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Lists the records of the job the main tree chose (clsSystemVariables.sCaller) in a date
    /// range and opens them for Add, Edit, View, Delete and Print. Each job's list call and actions
    /// are in its own part (frmRecordSelector.Visit.cs and the like); a job without a part lists
    /// nothing. The list call of every job takes begin|end|patient (FileMan dates; the patient is
    /// empty in the all-patients jobs) and answers BMXIEN first; columns whose name starts with BMX
    /// stay hidden, and BMXPAT is the row's patient.
    /// </summary>
    public partial class frmRecordSelector : Form
    {
        /// <summary>
        /// Created in InitializeClasses unless set before Load; ru converts dates, confirms deletes
        /// and reports list-call errors.
        /// </summary>
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        /// <summary>
        /// Created the same way as ru; rd runs the list call that fills the shared dataset.
        /// </summary>
        private clsRPMSData _Rd = null;
        public clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }
        /// <summary>
        /// The single modal child this form tracks; OpenDialog replaces it and CloseChildDialog
        /// closes and forgets it.
        /// </summary>
        private Form _ChildDialog = null;
        public Form ChildDialog
        {
            get { return _ChildDialog; }
            set { _ChildDialog = value; }
        }
        /// <summary>
        /// The list call of the job, set by its part, e.g. "AMHG GET VISIT LIST".
        /// </summary>
        private string sListRPC = null;
        /// <summary>
        /// True in the jobs that list all patients' records.
        /// </summary>
        private bool bAllPatients = false;
        /// <summary>
        /// Name of the table the list call fills in clsSystemVariables.dsDataSet; each load reads
        /// it back from there.
        /// </summary>
        private const string sTable = "RecordList";
        /// <summary>
        /// True in the jobs that list one patient's records; groups and activities are not a
        /// patient's.
        /// </summary>
        private bool bOnePatient
        {
            get
            {
                // Example: for "Group Encounter" bAllPatients is false, yet this is false too, so
                // SetDates and KeepDates give it the shared begin date of the all-patients jobs.
                return !bAllPatients && clsSystemVariables.sCaller != "Group Encounter" && clsSystemVariables.sCaller != "Community Activity" && clsSystemVariables.sCaller != "Administrative Activity";
            }
        }

        public frmRecordSelector()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            Load += new EventHandler(frmRecordSelector_Load);
            KeyPress += new KeyPressEventHandler(frmRecordSelector_KeyPress);
            MouseDown += new MouseEventHandler(frmRecordSelector_MouseDown);
            lvwRecords.MouseDown += new MouseEventHandler(frmRecordSelector_MouseDown);
            lvwRecords.SelectedIndexChanged += new EventHandler(lvwRecords_SelectedIndexChanged);
            cmdDisplay.Click += new EventHandler(cmdDisplay_Click);
            cmdAdd.Click += new EventHandler(cmdAdd_Click);
            cmdEdit.Click += new EventHandler(cmdEdit_Click);
            cmdView.Click += new EventHandler(cmdView_Click);
            cmdDuplicate.Click += new EventHandler(cmdDuplicate_Click);
            cmdDelete.Click += new EventHandler(cmdDelete_Click);
            cmdPrint.Click += new EventHandler(cmdPrint_Click);
            cmdClose.Click += new EventHandler(cmdClose_Click);
        }

        private void InitializeClasses()
        {
            if (ru == null) ru = new clsRPMSUtil();
            if (rd == null) rd = new clsRPMSData();
        }

        private void frmRecordSelector_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            clsSystemVariables.dTimer = DateTime.Now;
            // Must be set before SetDates and LoadRecords, which read it directly or through
            // bOnePatient; only captions ending in "All Patients" count, so "Case Status" is a
            // one-patient job.
            bAllPatients = clsSystemVariables.sCaller != null && clsSystemVariables.sCaller.EndsWith("All Patients");
            Text = clsSystemVariables.sCaller;
            // The patient name is added only when a patient is chosen and the job is not
            // all-patients.
            if (!bAllPatients && clsPatient.bPatIEN)
            {
                Text = clsSystemVariables.sCaller + " - " + clsPatient.sPatName;
            }
            // SetMode must run before LoadRecords because the job's part sets sListRPC there;
            // without it LoadRecords stops after clearing the list.
            SetMode();
            SetDates();
            LoadRecords();
        }

        /// <summary>
        /// Lets the job's part name its list call and show the buttons it serves.
        /// </summary>
        private void SetMode()
        {
            // A caller with no case, or a Setup part with no body (a bodiless partial method does
            // nothing), leaves sListRPC null.
            switch (clsSystemVariables.sCaller)
            {
                case "Visit":
                case "Visits All Patients":
                    SetupVisit();
                    break;
                case "Group Encounter":
                    SetupGroupEncounter();
                    break;
                case "Case Management":
                case "Case Status":
                    SetupCaseManagement();
                    break;
                case "Treatment Plan":
                case "Treatment Plans All Patients":
                    SetupTreatmentPlan();
                    break;
                case "Suicide Form":
                case "Suicide Forms All Patients":
                    SetupSuicideForm();
                    break;
                case "Community Activity":
                    SetupCommunityActivity();
                    break;
                case "Administrative Activity":
                    SetupAdministrativeActivity();
                    break;
            }
        }

        partial void SetupVisit();
        partial void SetupGroupEncounter();
        partial void SetupCaseManagement();
        partial void SetupTreatmentPlan();
        partial void SetupSuicideForm();
        partial void SetupCommunityActivity();
        partial void SetupAdministrativeActivity();

        /// <summary>
        /// One patient's records default to the user's saved range, else the last year; all
        /// patients' records to the range kept for this session, else the last 30 days.
        /// </summary>
        private void SetDates()
        {
            DateTime dtBegin;
            DateTime dtEnd = DateTime.Now;
            if (bOnePatient)
            {
                dtBegin = Properties.Settings.Default.OnePatientBeginDate;
                // A default DateTime has year 1, so a setting that was never saved falls back to
                // one year before today.
                if (dtBegin.Year < 1900)
                {
                    dtBegin = DateTime.Now.AddYears(-1);
                }
                // A saved end date is kept only while it lies ahead; a past one would hide newer records.
                if (Properties.Settings.Default.OnePatientEndDate > DateTime.Now)
                {
                    dtEnd = Properties.Settings.Default.OnePatientEndDate;
                }
            }
            else if (clsSystemVariables.sCaller == "Visits All Patients")
            {
                dtBegin = clsSystemVariables.VisitsAllPatientsBeginDate;
            }
            else
            {
                dtBegin = clsSystemVariables.OtherAllPatientsBeginDate;
            }
            // The one-patient branch has already replaced such a date, so this applies to the
            // other branches. Example: if the stored date is still year 1, the first "Visits All
            // Patients" list of a run starts 30 days back.
            if (dtBegin.Year < 1900)
            {
                dtBegin = DateTime.Now.AddDays(-30);
            }
            dtpBeginDate.Value = dtBegin;
            dtpEndDate.Value = dtEnd;
        }

        /// <summary>
        /// Keeps the range the user chose for the next list of the same kind.
        /// </summary>
        private void KeepDates()
        {
            // Jobs other than one-patient ones keep only the begin date, and only in static memory
            // for this run, so their end date always starts at today. The one-patient range goes
            // to user settings, and Save keeps it across runs.
            if (clsSystemVariables.sCaller == "Visits All Patients")
            {
                clsSystemVariables.VisitsAllPatientsBeginDate = dtpBeginDate.Value;
            }
            else if (!bOnePatient)
            {
                clsSystemVariables.OtherAllPatientsBeginDate = dtpBeginDate.Value;
            }
            else
            {
                Properties.Settings.Default.OnePatientBeginDate = dtpBeginDate.Value;
                Properties.Settings.Default.OnePatientEndDate = dtpEndDate.Value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Sends the job's list call for the range and fills the list; the record IEN is the
        /// hidden first column.
        /// </summary>
        private void LoadRecords()
        {
            // Clearing the columns lets each job's call define its own. With nothing selected
            // afterward, EnableRecordButtons disables the record buttons.
            lvwRecords.Items.Clear();
            lvwRecords.Columns.Clear();
            EnableRecordButtons();
            if (sListRPC == null)
            {
                return;
            }
            // Dates pass as M/d/yyyy text through ru's FileMan converter and are also stored in
            // clsSystemVariables for other code to read.
            clsSystemVariables.sDateRangeBegin = ru.VBDateConvertertoIFM(dtpBeginDate.Value.ToString("M/d/yyyy"));
            clsSystemVariables.sDateRangeEnd = ru.VBDateConvertertoIFM(dtpEndDate.Value.ToString("M/d/yyyy"));
            // Example: a one-patient Visit list for patient 1234 sends "AMHG GET VISIT LIST^" +
            // begin + "|" + end + "|1234", and an all-patients list ends in "|". Group and
            // activity jobs still send the current patient's IEN.
            string sPat = bAllPatients ? "" : clsPatient.nPatIEN.ToString();
            string sRPC = sListRPC + "^" + clsSystemVariables.sDateRangeBegin + "|" + clsSystemVariables.sDateRangeEnd + "|" + sPat;
            try
            {
                rd.CheckTable(sRPC, sTable, "Generic", true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataColumn dc in dt.Columns)
                {
                    // The column name is also the column key, which is what Cell looks up. BMX
                    // columns get width 0, so they stay hidden but readable.
                    ColumnHeader ch = lvwRecords.Columns.Add(dc.ColumnName, dc.ColumnName, dc.ColumnName.StartsWith("BMX") ? 0 : 130);
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Column 0 becomes the item text and the other columns become subitems in
                    // order, so subitem i matches column i (SubItems[0] is the item text); Cell
                    // depends on this.
                    ListViewItem item = new ListViewItem(Convert.ToString(dr[0]));
                    for (int i = 1; i < dt.Columns.Count; i++)
                    {
                        item.SubItems.Add(Convert.ToString(dr[i]));
                    }
                    lvwRecords.Items.Add(item);
                }
                ssLabel.Text = dt.Rows.Count + " Record(s) Found";
            }
            catch (Exception ex)
            {
                // The error is reported with the full call string. Rows added before the failure
                // stay in the list, and the count label keeps its old text.
                ru.GenericError(ex, sRPC);
            }
        }

        /// <summary>
        /// The text of a row's column, by the column name the list call answered.
        /// </summary>
        private string Cell(ListViewItem item, string sColumn)
        {
            ColumnHeader ch = lvwRecords.Columns[sColumn];
            // A column the call did not answer gives "", so parts can test optional columns such
            // as BMXPCC without checking whether they exist.
            return ch == null ? "" : item.SubItems[ch.Index].Text;
        }

        private ListViewItem SelectedRecord()
        {
            if (lvwRecords.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a record first", "Select a Record", MessageBoxButtons.OK);
                return null;
            }
            // When several rows are selected, only the first is used.
            return lvwRecords.SelectedItems[0];
        }

        private void EnableRecordButtons()
        {
            // Add and Display stay enabled at all times; the other record buttons need a
            // selection.
            bool b = lvwRecords.SelectedItems.Count > 0;
            cmdEdit.Enabled = b;
            cmdView.Enabled = b;
            cmdDuplicate.Enabled = b;
            cmdDelete.Enabled = b;
            cmdPrint.Enabled = b;
        }

        /// <summary>
        /// In the all-patients jobs, choosing a row makes its patient the current one.
        /// </summary>
        private void lvwRecords_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableRecordButtons();
            // The column check skips jobs whose call has no patient column. Convert.ToInt32 needs
            // BMXPAT to hold a whole number.
            if (lvwRecords.SelectedItems.Count > 0 && bAllPatients && lvwRecords.Columns["BMXPAT"] != null)
            {
                new clsPatient().GetPatientDemographics(Convert.ToInt32(Cell(lvwRecords.SelectedItems[0], "BMXPAT")));
            }
        }

        private void cmdDisplay_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a one-day range whose begin time is later than its
            // end time still passes.
            if (dtpBeginDate.Value.Date > dtpEndDate.Value.Date)
            {
                MessageBox.Show("The begin date must not be after the end date", "Date Range", MessageBoxButtons.OK);
                return;
            }
            // The range is kept before loading, so it is remembered even if the list call then
            // fails.
            KeepDates();
            LoadRecords();
        }

        /// <summary>
        /// All patients' jobs ask for the patient first, as the main window does.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            if (bAllPatients)
            {
                // Because the patient data is cleared first, bPatIEN is true afterward only if the
                // user picked a patient in frmPatient; otherwise nothing is added.
                clsPatient.ClearPatientData();
                OpenDialog(new frmPatient());
                if (!clsPatient.bPatIEN)
                {
                    return;
                }
            }
            // The signed flag and DataMode are static and read by the job's form, so they are
            // reset before it opens; a null item tells the part that this is a new record.
            clsElectronicSignature.bIsSigned = false;
            clsSystemVariables.DataMode = "Add";
            OpenRecord(null);
            // OpenDialog is modal, so this reload runs after the child form closes and shows the
            // new record.
            LoadRecords();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            OpenSelected("Edit");
        }

        private void cmdView_Click(object sender, EventArgs e)
        {
            OpenSelected("View");
        }

        private void OpenSelected(string sMode)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            ListViewItem item = SelectedRecord();
            if (item == null)
            {
                return;
            }
            // DataMode must be set before OpenRecord; OpenVisit, for example, uses it to choose
            // between the visit form and the text display.
            clsElectronicSignature.bIsSigned = false;
            clsSystemVariables.DataMode = sMode;
            OpenRecord(item);
            LoadRecords();
        }

        private void OpenRecord(ListViewItem item)
        {
            // A job with no case here, or an Open part with no body, does nothing when a record is
            // opened.
            switch (clsSystemVariables.sCaller)
            {
                case "Visit":
                case "Visits All Patients":
                    OpenVisit(item);
                    break;
                case "Group Encounter":
                    OpenGroupEncounter(item);
                    break;
                case "Case Management":
                case "Case Status":
                    OpenCaseManagement(item);
                    break;
                case "Treatment Plan":
                case "Treatment Plans All Patients":
                    OpenTreatmentPlan(item);
                    break;
                case "Suicide Form":
                case "Suicide Forms All Patients":
                    OpenSuicideForm(item);
                    break;
                case "Community Activity":
                    OpenCommunityActivity(item);
                    break;
                case "Administrative Activity":
                    OpenAdministrativeActivity(item);
                    break;
            }
        }

        partial void OpenVisit(ListViewItem item);
        partial void OpenGroupEncounter(ListViewItem item);
        partial void OpenCaseManagement(ListViewItem item);
        partial void OpenTreatmentPlan(ListViewItem item);
        partial void OpenSuicideForm(ListViewItem item);
        partial void OpenCommunityActivity(ListViewItem item);
        partial void OpenAdministrativeActivity(ListViewItem item);

        private void cmdDuplicate_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            ListViewItem item = SelectedRecord();
            if (item == null)
            {
                return;
            }
            // Only group encounters have a Duplicate action here, so other jobs just reload; the
            // copy opens in Edit mode.
            clsSystemVariables.DataMode = "Edit";
            DuplicateGroupEncounter(item);
            LoadRecords();
        }

        partial void DuplicateGroupEncounter(ListViewItem item);

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            ListViewItem item = SelectedRecord();
            if (item == null)
            {
                return;
            }
            // Community and administrative activities have no delete case. The list reloads
            // afterward whether or not anything was deleted.
            switch (clsSystemVariables.sCaller)
            {
                case "Visit":
                case "Visits All Patients":
                    DeleteVisit(item);
                    break;
                case "Group Encounter":
                    DeleteGroupEncounter(item);
                    break;
                case "Case Management":
                case "Case Status":
                    DeleteCaseManagement(item);
                    break;
                case "Treatment Plan":
                case "Treatment Plans All Patients":
                    DeleteTreatmentPlan(item);
                    break;
                case "Suicide Form":
                case "Suicide Forms All Patients":
                    DeleteSuicideForm(item);
                    break;
            }
            LoadRecords();
        }

        partial void DeleteVisit(ListViewItem item);
        partial void DeleteGroupEncounter(ListViewItem item);
        partial void DeleteCaseManagement(ListViewItem item);
        partial void DeleteTreatmentPlan(ListViewItem item);
        partial void DeleteSuicideForm(ListViewItem item);

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            ListViewItem item = SelectedRecord();
            if (item == null)
            {
                return;
            }
            // Case management and the activity jobs have no print case, and printing does not
            // reload the list.
            switch (clsSystemVariables.sCaller)
            {
                case "Visit":
                case "Visits All Patients":
                    PrintVisit(item);
                    break;
                case "Group Encounter":
                    PrintGroupEncounter(item);
                    break;
                case "Treatment Plan":
                case "Treatment Plans All Patients":
                    PrintTreatmentPlan(item);
                    break;
                case "Suicide Form":
                case "Suicide Forms All Patients":
                    PrintSuicideForm(item);
                    break;
            }
        }

        partial void PrintVisit(ListViewItem item);
        partial void PrintGroupEncounter(ListViewItem item);
        partial void PrintTreatmentPlan(ListViewItem item);
        partial void PrintSuicideForm(ListViewItem item);

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRecordSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses reaching the form, and mouse presses on the form or the list, move
            // dTimer forward; dTimer is the last-activity time that the idle timeout counts from.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmRecordSelector_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        public DialogResult OpenDialog(Form aForm)
        {
            // Any child still tracked is closed first, so at most one child is tracked. The
            // handler is attached before ShowDialog, which blocks until the child closes and then
            // returns its result.
            CloseChildDialog();
            ChildDialog = aForm;
            // A timeout that closes the child closes this form too.
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }

        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (clsSystemVariables.bTimeOutShutdown)
            {
                // BeginInvoke waits until the child has finished closing and ShowDialog has
                // returned, instead of closing this form from inside the child's event.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        public void CloseChildDialog()
        {
            if (ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }

        public void CascadedClose()
        {
            // Closes only the tracked child; this form stays open.
            CloseChildDialog();
        }
    }
}
