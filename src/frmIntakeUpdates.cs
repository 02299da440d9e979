/*
 * Shows a modal list of intake update documents and hands the user's choice back through public
 * properties. The caller calls formsetup, which creates the data helpers, builds the columns,
 * fills the list from the IntakeUpdates table and then blocks in ShowDialog. In single-select
 * mode, OK or a double-click runs CheckUpdateEdit and, if it passes, copies the row's document id,
 * program and provider into the properties. Add New Update sets bAddUpdate instead. In checkbox
 * mode, OK collects every checked row into dIntakeSelectedArray. Callers read DialogResult and
 * these properties after formsetup returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using System.Collections.Generic;
using System.Linq;


namespace GalvoZa.BehavioralHealthC
{
    public partial class frmIntakeUpdates : Form
    {
        private clsRPMSUtil _Ru = null;
        private clsRPMSData _Rd = null;
        /// <summary>
        /// Visit record of the visit being processed. Rows whose AMHREC column differs from it
        /// cannot be edited here, and selecting them does not enable OK.
        /// </summary>
        private string _sAmhRec = null;
        public int _nIntakePatient = 0;
        private string _sIntakeUpdateSelected = null;
        private string _sUpdateProviderIEN = null;
        private string _sUpdateProvider = null;
        private LocalSession _local = null;
        private bool _bCheck = false;
        private bool _bPrinting = false;
        /// <summary>
        /// Checked rows, keyed by list row index, with the row's first-column id as the value.
        /// Nothing in this form clears it, so entries from an earlier OK remain unless the caller
        /// replaces the dictionary.
        /// </summary>
        private Dictionary<int, string> _dIntakeSelectedArray = new Dictionary<int, string>();
        private bool _bUpdateSelected = false;
        /// <summary>
        /// Set only by the Add New Update button. It lets the caller tell an add request apart from
        /// an edit selection, since both close with DialogResult.OK.
        /// </summary>
        private bool _bAddUpdate = false;

        //----------------------------------------
        /// <summary>
        /// Constructor class for frmIntakeUpdates class
        /// </summary>

        public frmIntakeUpdates()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        //==========================================
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public string sAmhRec
        {
            get { return _sAmhRec; }
            set { _sAmhRec = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public int nIntakePatient
        {
            get { return _nIntakePatient; }
            set { _nIntakePatient = value; }
        }
        public string _sIntakeProgram;
        //------------------------------------------
        public string sIntakeProgram
        {
            get { return _sIntakeProgram; }
            set { _sIntakeProgram = value; }
        }
        //------------------------------------------
        public string sIntakeUpdateSelected
        {
            get { return _sIntakeUpdateSelected; }
            set { _sIntakeUpdateSelected = value; }
        }
        //------------------------------------------
        public string sUpdateProviderIEN
        {
            get { return _sUpdateProviderIEN; }
            set { _sUpdateProviderIEN = value; }
        }
        //------------------------------------------
        public string sUpdateProvider
        {
            get { return _sUpdateProvider; }
            set { _sUpdateProvider = value; }
        }
        //------------------------------------------
        public LocalSession local
        {
            get { return _local; }
            set { _local = value; }
        }
        //------------------------------------------
        public bool bCheck
        {
            get { return _bCheck; }
            set { _bCheck = value; }
        }
        //------------------------------------------
        public bool bPrinting
        {
            get { return _bPrinting; }
            set { _bPrinting = value; }
        }
        //----------------------------------------
        //----------------------------------------
        public Dictionary<int, string> dIntakeSelectedArray
        {
            get { return _dIntakeSelectedArray; }
            set { _dIntakeSelectedArray = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public bool bUpdateSelected
        {
            get { return _bUpdateSelected; }
            set { _bUpdateSelected = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public bool bAddUpdate
        {
            get { return _bAddUpdate; }
            set { _bAddUpdate = value; }
        }

        //------------------------------------------
        //----------------------------------------
        /// <summary>
        /// Subroutine to add event handlers
        /// </summary>

        private void AddEventHandlers()
        {
            // Double-click is an alternative to OK in single-select mode. ItemChecked and
            // MouseLeave drive the OK button's enabled state in checkbox mode.
            lvwIntake.DoubleClick += new System.EventHandler(this.lvwIntake_DoubleClick);
            lvwIntake.ItemChecked += new ItemCheckedEventHandler(this.lvwIntake_ItemChecked);
            lvwIntake.LostFocus += new System.EventHandler(this.lvwIntake_LostFocus);
            lvwIntake.MouseLeave += new System.EventHandler(this.lvwIntake_MouseLeave);

            // Each mouse press or key press stamps the shared idle timer. KeyPreview is set on the
            // form, so key presses in child controls reach this handler too.
            this.MouseDown += new MouseEventHandler(this.frmIntakeUpdates_MouseDown);
            this.KeyPress += new KeyPressEventHandler(this.frmIntakeUpdates_KeyPress);
        }

        //------------------------------------------
        /// <summary>
        /// Time trigger for idle application check
        /// </summary>

        private void frmIntakeUpdates_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        //------------------------------------------
        /// <summary>
        /// Time trigger for idle application check
        /// </summary>

        private void frmIntakeUpdates_MouseDown(System.Object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        //------------------------------------------
        /// <summary>
        /// Subroutine to enable the OK button when any item is checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lvwIntake_MouseLeave(System.Object sender, System.EventArgs e)
        {
            // Only checkbox mode recomputes the button state here. In single-select mode, OK is
            // managed by lvwIntake_SelectedIndexChanged.
            if (bCheck == false)
            {
                return;
            }
            // Scans every row so that OK is turned back off once the last box is unchecked.
            // lvwIntake_ItemChecked only ever turns it on.
            bool bItem = false;
            foreach (ListViewItem lvi in lvwIntake.Items)
            {
                if (lvi.Checked == true)
                {
                    bItem = true;
                }
            }
            if (bItem == true)
            {
                cmdOK.Enabled = true;
            }
            else
            {
                cmdOK.Enabled = false;
            }
            return;
        }

        //----------------------------------------
        /// <summary>
        /// subroutine to enable OK button if an item is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lvwIntake_ItemChecked(System.Object sender, ItemCheckedEventArgs e)
        {
            // Enables OK as soon as any box is ticked. Unticking does not disable it here, which
            // is left to the MouseLeave scan.
            if (e.Item.Checked == true)
            {
                cmdOK.Enabled = true;
            }
        }

        //----------------------------------------

        private void lvwIntake_LostFocus(System.Object sender, System.EventArgs e)
        {
        }
        //----------------------------------------
        /// <summary>
        /// Subroutine to process selected data
        /// </summary>

        private void lvwIntake_DoubleClick(object sender, EventArgs e)
        {
            if (lvwIntake.SelectedItems.Count == 0)
            {
                return;
            }
            // While the dialog was opened for printing, double-click does nothing, so no update is
            // returned for editing.
            if (bPrinting == true)
            {
                return;
            }
            ListView l = lvwIntake;
            string sIntakeSelected = l.SelectedItems[0].Text;
            int n = l.SelectedItems[0].Index;
            //--------------------------
            //  Check to see if selected intake is editable
            //--------------------------
            bool b = CheckUpdateEdit(n, l);
            if (b == false)
            {
                return;
            }
            // Sub-item indexes follow LoadColumnHeaders: 4 is the update provider, 5 the program,
            // and 7 the IPIen value, which is returned as sUpdateProviderIEN.
            sIntakeProgram = l.SelectedItems[0].SubItems[5].Text;
            sUpdateProviderIEN = l.SelectedItems[0].SubItems[7].Text;
            sUpdateProvider = l.SelectedItems[0].SubItems[4].Text;
            sIntakeUpdateSelected = sIntakeSelected;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        //----------------------------------------
        /// <summary>
        /// Form load event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmIntakeUpdates_Load(object sender, EventArgs e)
        {
        }

        //----------------------------------------
        /// <summary>
        /// Subroutine to setup the form and query the system for the intake updates
        /// </summary>
        /// <param name="sARec"></param>
        /// <param name="sRec"></param>

        public void formsetup(string sARec, string sRec, string sPrg, bool bCheckBoxes, bool bPrint)
        {
            // Creates new helpers on every call, replacing any rd or ru the caller assigned. It
            // also fetches the local session that CheckUpdateEdit uses for the current user's Duz.
            InitializeClasses();    //  Initialize the classes required
            //--------------------------
            sAmhRec = sARec;
            sIntakeProgram = sPrg;
            bPrinting = bPrint;
            ssLabel.Text = clsPatient.sPatstat;
            LoadColumnHeaders();
            // sRec selects which updates are fetched. Rows are loaded before ShowDialog, so the
            // list is complete when the dialog appears.
            GetIntakeDocuments(sRec, nIntakePatient, sIntakeProgram);
            //--------------------------
            if (bCheckBoxes == true)
            {
                bCheck = true;
                // Column 0 holds the document id and starts at width 0. Widening it to 20 gives
                // the checkboxes room. The toolbar is hidden, so adding is not offered in this
                // mode.
                lvwIntake.Columns[0].Width = 20;
                lvwIntake.CheckBoxes = true;
                tsIntake.Visible = false;
            }
            // ShowDialog blocks until the dialog closes, so the idle timer is stamped after the
            // user finishes.
            this.ShowDialog();
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        //----------------------------------------
        /// <summary>
        /// Subroutine to initialize the classes required
        /// </summary>

        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            local = clsSystemVariables.Framework.LocalSession;
        }

        //----------------------------------------
        /// <summary>
        /// Subroutine to load the column headers
        /// </summary>

        private void LoadColumnHeaders()
        {
            // Column order is the contract that every SubItems index in this form relies on.
            // Width-0 columns carry data for the code without being seen. Columns 0 to 8 match the
            // nine values added per row in GetIntakeDocuments.
            ListView l = lvwIntake;
            l.Columns.Clear();
            l.Columns.Add("", 0);
            l.Columns.Add("", 25);
            l.Columns.Add("AMHREC", 0);
            l.Columns.Add("Date Updated", 100);
            l.Columns.Add("Update Provider", 200);
            l.Columns.Add("Program", 150);
            l.Columns.Add("Signed", 0);
            l.Columns.Add("IPIen", 0);
            l.Columns.Add("UpdIen", 0);
            l.Columns.Add("InitialIntake", 0);
        }
        //--------------------------

        //----------------------------------------
        /// <summary>
        /// Subroutine to get the summary from intake documents
        /// </summary>

        private void GetIntakeDocuments(string sR, int nP,string sPrg)
        {
            lvwIntake.Items.Clear();
            // The query key carries the record and program separated by "|". For example, record
            // "123" and program "M" give "AMHG GET INTAKE UPDATES^123|M".
            string sTag = "AMHG GET INTAKE UPDATES^" + sR + "|" + sPrg;
            string sTable = "IntakeUpdates";
            string sCTable = "Generic";
            // -------------------------
            string si = "";
            string sr = "";
            string sp = "";
            string sd = "";
            string ss = "";
            string st = "";
            string si1 = "";
            string si2 = "";

            try
            {
                // Results are read back from the shared data set's IntakeUpdates table after
                // CheckTable runs. Any exception is routed to ru.GenericError, leaving the list
                // empty or partly filled.
                rd.CheckTable(sTag, sTable, sCTable, true);
                DataTable dtv;
                dtv = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow drv in dtv.Rows)
                {
                    si = drv["BMXIEN"].ToString();
                    sr = drv["AMHREC"].ToString();
                    sp = drv["Program"].ToString();
                    sd = drv["DateUpdate"].ToString();
                    ss = drv["ProviderUpdate"].ToString();
                    st = drv["Signed"].ToString();
                    si1 = drv["IPIen"].ToString();
                    si2 = drv["UpdIen"].ToString();
                    //--------------------------
                    //  Add list item
                    //--------------------------
                    ListViewItem li;
                    li = new ListViewItem(si);
                    // Unsigned rows ("N") get the "*" marker that the group box caption explains
                    // as Unsigned Intake. Any other value leaves the column blank.
                    li.SubItems.Add((st == "N") ? "*" : "");
                    li.SubItems.Add(sr);
                    li.SubItems.Add(sd);
                    li.SubItems.Add(ss);
                    li.SubItems.Add(sp);
                    li.SubItems.Add(st);
                    li.SubItems.Add(si1);
                    li.SubItems.Add(si2);
                    lvwIntake.Items.Add(li);
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sTag);
            }
        }//----------------------------------------
        //----------------------------------------
        /// <summary>
        /// Close out the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //----------------------------------------
        /// <summary>
        /// Add a new intake update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Clears any earlier selection so the caller sees no existing document alongside the
            // add request.
            bAddUpdate = true;
            sIntakeUpdateSelected = null;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        //----------------------------------------
        /// <summary>
        /// subroutine to finish out the selection process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdOK_Click(object sender, EventArgs e)
        {
            ListView l = lvwIntake;
            // In checkbox mode, no edit checks are applied. Every checked row is recorded, and the
            // dialog closes with OK even if nothing is checked, in which case bUpdateSelected
            // keeps its earlier value.
            if (l.CheckBoxes == true)
            {
                foreach (ListViewItem lvi in l.Items)
                {
                    if (lvi.Checked == true)
                    {
                        bUpdateSelected = true;
                        dIntakeSelectedArray[lvi.Index] = lvi.Text;
                    }
                }
            }
            else
            {
                // In single-select mode, the same checks as a double-click apply. A refused or
                // missing selection keeps the dialog open.
                if (l.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You did not select an Update", "Required", MessageBoxButtons.OK);
                    return;
                }
                bUpdateSelected = CheckUpdateEdit(l.SelectedItems[0].Index, lvwIntake);
                if (bUpdateSelected == false)
                {
                    return;
                }
                sIntakeUpdateSelected = l.SelectedItems[0].Text;
                sIntakeProgram=l.SelectedItems[0].SubItems[5].Text;
                sUpdateProviderIEN=l.SelectedItems[0].SubItems[7].Text;
                sUpdateProvider = l.SelectedItems[0].SubItems[4].Text;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        //----------------------------------------
        /// <summary>
        /// Subroutine to enable the OK button when the selected update belongs to the current visit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lvwIntake_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView l = lvwIntake;
            if (l.SelectedItems.Count == 0)
            {
                return;
            }
            // Enables OK only for rows of the current visit. Selecting another visit's row does
            // not disable a button that is already enabled.
            string sR = l.SelectedItems[0].SubItems[2].Text;
            if (sR == sAmhRec)
            {
                cmdOK.Enabled = true;
            }
        }

        //----------------------------------------
        /// <summary>
        /// Subroutine to fine out if the intake being edited belongs to the user
        /// </summary>
        /// <param name="nI"></param>

        public bool CheckUpdateEdit(int nI, ListView l)
        {
            // Reads the row's cells by position: 2 is the visit record, 3 the update date, 6 the
            // signed flag, and 7 and 8 the IPIen and UpdIen values.
            string sUpdate = l.Items[nI].Text;
            string sR = l.Items[nI].SubItems[2].Text;
            string sDt = l.Items[nI].SubItems[3].Text;
            string ss = l.Items[nI].SubItems[6].Text;
            string nu = l.Items[nI].SubItems[7].Text;
            string ni = l.Items[nI].SubItems[8].Text;
            // The user passes if either stored id equals their Duz. For example, with Duz "42",
            // IPIen "42" and UpdIen "7", the check passes. The checks run in order: author, then
            // signed, then visit, and only the first failure is reported.
            if (nu != local.User.Duz && ni != local.User.Duz)
            {
                MessageBox.Show("You are not the original author of this document.  You cannot edit it.", "Message", MessageBoxButtons.OK);
                return false;
            }
            if (ss == "Y")
            {
                MessageBox.Show("This intake update document has been signed.  You cannot edit it.", "Message", MessageBoxButtons.OK);
                return false;
            }
            if (sAmhRec != sR)
            {
                // The date from column 3 is put into the message so the user knows which visit to
                // open with Edit Visit.
                MessageBox.Show("This Update Document is not associated with the visit your are currently processing.  To edit this Update Document you must use Edit Visit and edit the visit on " + sDt, "Error", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

    }
}
