/*
 * Lets the user tie the current behavioral health record to a PCC visit, either by picking an
 * existing visit from the list or by creating a new one. GetPCCVisits fills the list from the
 * "GetPCCVisits" server table and sets which buttons are usable. OK or a double-click passes the
 * selected visit IEN to DoPCCVisit, and New passes an empty string. DoPCCVisit calls
 * clsPCCVisitSelect.CreateVisit and stores the result in the static
 * clsPCCVisitSelect.sPCCVisitIEN. The form refuses to close until DoPCCVisit succeeds and sets
 * bOK; key presses and mouse clicks refresh clsSystemVariables.dTimer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmPCCVisitSelect : Form
    {
        private clsPCCVisitSelect _Pc = null;
        public clsPCCVisitSelect pc
        {
            get { return _Pc; }
            set { _Pc = value; }
        }
        private clsRPMSData _Rd = null;
        internal clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        /// <summary>
        /// Set to true by GetPCCVisits when no visits come back; nothing in this form sets it back
        /// to false.
        /// </summary>
        public bool _bNoVisits = false;
        public bool bNoVisits
        {
            get { return _bNoVisits; }
            set { _bNoVisits = value; }
        }
        /// <summary>
        /// Only DoPCCVisit sets this true. While it is false, FormClosing cancels every close
        /// attempt.
        /// </summary>
        private bool _bOK = false;
        public bool bOK
        {
            get { return _bOK; }
            set { _bOK = value; }
        }

        public frmPCCVisitSelect()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because lvwPCCVisit is created there.
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            MouseDown += new System.Windows.Forms.MouseEventHandler(frmPCCVisitSelect_MouseDown);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmPCCVisitSelect_KeyPress);
            lvwPCCVisit.DoubleClick += new System.EventHandler(lvwPCCVisit_DoubleClick);
            FormClosing += new FormClosingEventHandler(frmPCCVisitSelect_FormClosing);
        }

        private void frmPCCVisitSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This check also covers the Close button, because cmdClose_Click calls Close, which
            // raises this event.
            if (bOK == false)
            {
                MessageBox.Show("This window cannot be closed, a new visit must be created or linked to an existing visit", "Required", MessageBoxButtons.OK);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Because KeyPreview is on, key presses typed into child controls also reach this handler
        /// and reset the activity stamp.
        /// </summary>
        private void frmPCCVisitSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmPCCVisitSelect_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// sAmhRec is appended after "^" to the query name. InitializeClasses runs first because
        /// this public method can be called before the Load event creates the helpers.
        /// </summary>
        public void GetPCCVisits(string sAmhRec)
        {
            InitializeClasses();
            lvwPCCVisit.Items.Clear();
            string sVisit = ""; string sDate = ""; string sTime = ""; string sLocation = ""; string sProvider = ""; string sClinic = ""; string sServCat = ""; string sPOV = "";

            string sDataName = "AMHG GET PCC VISITS^" + sAmhRec;
            string sTable = "GetPCCVisits"; string sContext = "Generic";
            try
            {
                rd.CheckTable(sDataName, sTable, sContext, true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTable];
                // When no visits are returned, only New is enabled, and the list stays empty.
                if (dt.Rows.Count == 0)
                {
                    cmdNew.Enabled = true;
                    cmdOK.Enabled = false;
                    bNoVisits = true;
                    return;
                }
                else
                {
                    cmdOK.Enabled = true;
                    cmdNew.Enabled = true;
                }

                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // A column absent from the result leaves its text empty, and a DBNull cell
                        // becomes an empty string.
                        if (dc.ColumnName == "BMXIEN")
                        { sVisit = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Date")
                        { sDate = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Time")
                        { sTime = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Location")
                        { sLocation = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Provider")
                        { sProvider = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Clinic")
                        { sClinic = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "ServiceCategory")
                        { sServCat = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "POV")
                        { sPOV = Convert.ToString(dr[dc]); }
                    }   // end column for loop
                    // The item text is the visit IEN, which DoOK later reads. The sub-items must
                    // follow the header order set in LoadColumnHeaders.
                    ListViewItem l = new ListViewItem(sVisit);
                    l.SubItems.Add(sDate); l.SubItems.Add(sTime); l.SubItems.Add(sLocation); l.SubItems.Add(sProvider); l.SubItems.Add(sClinic); l.SubItems.Add(sServCat); l.SubItems.Add(sPOV);

                    lvwPCCVisit.Items.Add(l);
                }   // end row for loop
            }       // end try
            catch (Exception ex)
            {
                ru.GenericError(ex, sDataName);
            }
        }   // end GetPCCVisits

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the form actually closes only once bOK is true.
            this.Close();
        }   // end cmdClose_Click

        private void RefreshVisits()
        {
            // Reloads the list using the record key held in clsVisitDataEntry.sAmhRec.
            GetPCCVisits(clsVisitDataEntry.sAmhRec);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DoOK();
        }   // end cmdOK_Click

        private void DoOK()
        {
            if (lvwPCCVisit.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Visit", "Required", MessageBoxButtons.OK);
                return;
            }
            // MultiSelect is off, so index 0 is the only selected item.
            string sVs = lvwPCCVisit.SelectedItems[0].Text;
            DoPCCVisit(sVs);
        }

        /// <summary>
        /// On failure, the method returns with bOK still false, so the form stays open and the user
        /// can retry or pick another visit.
        /// </summary>
        private void DoPCCVisit(string sVs) // if sVs is blank, creates new visit otherwise update existing visit sVs
        {
            tsPb.Visible = true; tsPb.Value = 0;
            ru.IncrementProgressBar(tsPb, 50);
            ssLabel2.Text = "Creating PCC Visit...";
            clsPCCVisitSelect.sPCCVisitIEN = pc.CreateVisit(clsVisitDataEntry.sAmhRec, sVs);
            if (string.IsNullOrEmpty(clsPCCVisitSelect.sPCCVisitIEN) == false)
            {
                // A result whose first character is "0" is handled as a failure, and the message
                // text comes from M.Piece index 2 of that result. Any other result, including null
                // or empty, reaches the success steps below.
                if (clsPCCVisitSelect.sPCCVisitIEN.Substring(0, 1) == "0")
                {
                    if (sVs == "")
                    {
                        MessageBox.Show("PCC Visit Creation Failed, " + M.Piece(clsPCCVisitSelect.sPCCVisitIEN, "~", 2), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ssLabel2.Text = "PCC Visit Creation Failed";
                    }
                    else
                    {
                        MessageBox.Show("PCC Visit Update Failed, " + M.Piece(clsPCCVisitSelect.sPCCVisitIEN, "~", 2), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ssLabel2.Text = "PCC Visit Update Failed";
                    }
                    ru.IncrementProgressBar(tsPb, 50);
                    return;
                }
            }
            ru.IncrementProgressBar(tsPb, 50);
            ssLabel2.Text = "PCC Visit Created";
            tsPb.Visible = false;
            // Setting bOK before calling Close lets FormClosing allow the close.
            bOK = true;
            Close();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // An empty sVs makes DoPCCVisit create a new visit instead of updating one.
            string sVs = "";
            DoPCCVisit(sVs);
        }   // end cmdNew_Click

        /// <summary>
        /// Each helper is created only if it is still null, so objects assigned by the caller are
        /// kept and the calls from both Load and GetPCCVisits reuse them.
        /// </summary>
        private void InitializeClasses()
        {
            if (pc == null)
            {
                pc = new clsPCCVisitSelect();
            }
            if (rd == null)
            {
                rd = new clsRPMSData();
            }
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }
        private void frmPCCVisitSelect_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            LoadColumnHeaders();
            LoadStatusBar(clsPatient.sPatstat);
            // For group encounters, the status text taken from clsPatient is replaced with the
            // group's.
            if (clsSystemVariables.sCaller == "Group Encounter")  // from group encounter
            {
                LoadStatusBar(clsGroupDataEntry.sPatStat);
            }
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void LoadColumnHeaders()
        {
            lvwPCCVisit.Columns.Clear();
            // Width 0 hides the IEN column while keeping it as the item text that DoOK reads.
            lvwPCCVisit.Columns.Add("BMXIEN", 0);
            lvwPCCVisit.Columns.Add("Date", 100);
            lvwPCCVisit.Columns.Add("Time", 75);
            lvwPCCVisit.Columns.Add("Location", 150);
            lvwPCCVisit.Columns.Add("Provider", 150);
            lvwPCCVisit.Columns.Add("Clinic", 150);
            lvwPCCVisit.Columns.Add("Service Category", 150);
            lvwPCCVisit.Columns.Add("Primary POV", 300);
        }   // end LoadColumnHeaders

        private void LoadStatusBar(string sP)
        {
            ssLabel.Text = sP;
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshVisits();
        }

        private void lvwPCCVisit_DoubleClick(object sender, EventArgs e)
        {
            DoOK();
        }

    }   // end class
}   // end namespace
