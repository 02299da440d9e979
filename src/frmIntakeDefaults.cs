/*
 * Shows a modal dialog that collects an intake program, intake date, provider and date last
 * updated, or, through GetProgram, only a program. formsetup and GetProgram each build the ru
 * helper, fill cbProgram from it and call ShowDialog, so they block until the dialog closes; the
 * caller then reads the results back from the public string properties. formsetup also seeds the
 * controls through SetDefaults, and cmdOK_Click validates the entries and writes them back to
 * those same properties before closing with DialogResult.OK. Mouse, key and load events stamp the
 * shared clsSystemVariables.dTimer, and a child dialog opened through OpenDialog makes this form
 * close too when clsSystemVariables.bTimeOutShutdown is set.
 */
using System;
using System.Windows.Forms;

using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmIntakeDefaults : Form
    {
        /// <summary>
        /// Created anew by InitializeClasses at each entry point; every method that uses ru depends
        /// on that having run first, or it meets a null reference.
        /// </summary>
        private clsRPMSUtil _ru = null;
 	public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        /// <summary>
        /// Holds the program passed in and, after OK, the text chosen in cbProgram.
        /// </summary>
        private String _sIntakeProgram = null;
	public String sIntakeProgram
        {
            get { return _sIntakeProgram; }
            set { _sIntakeProgram = value; }
        }

        /// <summary>
        /// Set only on the program-only OK path, to the same text as sIntakeProgram.
        /// </summary>
        private String _sIntakeProgramDefault = null;
	public String sIntakeProgramDefault
        {
            get { return _sIntakeProgramDefault; }
            set { _sIntakeProgramDefault = value; }
        }

        /// <summary>
        /// Input may be null, empty, a seven-character value or a string Convert.ToDateTime can
        /// parse; after OK it holds the output of ru.VBDateConvertertoIFM.
        /// </summary>
        private String _sIntakeDate = null;
	public String sIntakeDate
        {
            get { return _sIntakeDate; }
            set { _sIntakeDate = value; }
        }
        private String _sIntakeProviderIEN = null;
        public String sIntakeProviderIEN
        {
            get { return _sIntakeProviderIEN; }
            set { _sIntakeProviderIEN = value; }
        }
        private String _sIntakeProvider = null;
        public String sIntakeProvider
        {
            get { return _sIntakeProvider; }
            set { _sIntakeProvider = value; }
        }

        private String _sIntakeLastUpdated = null;
        public String sIntakeLastUpdated
        {
            get { return _sIntakeLastUpdated; }
            set { _sIntakeLastUpdated = value; }
        }

        /// <summary>
        /// The one dialog opened through OpenDialog; opening another closes this one first.
        /// </summary>
        private Form _childDialog = null;
        public Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }

        /// <summary>
        /// When true, cmdOK_Click accepts a program alone and skips the provider and date checks.
        /// </summary>
        private bool _bProgramDefault = false;
        public bool bProgramDefault
        {
            get { return _bProgramDefault; }
            set { _bProgramDefault = value; }
        }

        public frmIntakeDefaults()
        {
            InitializeComponent();
            AddEventHandlers();
        }
        private void AddEventHandlers()
        {
            // Any mouse press or key press refreshes the shared activity time; KeyPreview, set in
            // the designer, lets key presses made in child controls reach the form's handler too.
            MouseDown += new MouseEventHandler(this.frmProgramSelect_MouseDown);
            KeyPress += new KeyPressEventHandler(this.frmProgramSelect_KeyPress);
        }
        private void frmProgramSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        private void frmProgramSelect_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// Order matters: ru must exist before the program list and defaults load, and the columns
        /// must exist before SetDefaults adds the provider row. With bInitial false the program is
        /// shown but locked. ShowDialog blocks, so the properties hold the results when this
        /// returns.
        /// </summary>
        public void formsetup(string sPrg, string sIdt, string sPPIen, string sPP, string sUdt, bool bInitial)
        {
            InitializeClasses();
            LoadProgramTable("9002011", ".02");
            LoadListViewColumns();
            SetDefaults(sPrg, sIdt, sPPIen, sPP, sUdt);
            if (!bInitial)
            {
                this.cbProgram.Enabled = false;
            }
            ShowDialog();
        }
        private void InitializeClasses()    //INITS CLASSES FROM OTHER FORMS/MODULES
        {
            ru = new clsRPMSUtil();
        }
        private void LoadProgramTable(string sFile, string sField)
        {
            ru.GetSetOfCodes(cbProgram, sFile, sField);
        }
        /// <summary>
        /// Stores every argument in its property, then maps each one onto a control.
        /// </summary>
        private void SetDefaults(string sP, string sI, string sPPi, string sPp, string sU)
        {
            sIntakeDate = sI;
            sIntakeLastUpdated = sU;
            sIntakeProviderIEN = sPPi;
            sIntakeProvider = sPp;
            sIntakeProgram = sP;

            if (sIntakeProgram != null)
            {
                cbProgram.Text = sP;
            }

            // Null and empty both fall back to today; a seven-character value goes through
            // ru.IFMtoVBDateConverter before parsing; anything else is parsed directly, and
            // Convert.ToDateTime throws FormatException if it cannot read it.
            if (sIntakeDate == null)
            {
                dtpIntakeDate.Value = DateTime.Now;
            }
            else if (sIntakeDate == "")
            {
                dtpIntakeDate.Value = DateTime.Now;
            }
            else if (sIntakeDate.Length == 7)
            {
                string temp = ru.IFMtoVBDateConverter(sIntakeDate);
                dtpIntakeDate.Value = Convert.ToDateTime(temp);
            }
            else
            {
                dtpIntakeDate.Value = Convert.ToDateTime(sIntakeDate);
            }
            // Same three-way rule as the intake date.
            if (sIntakeLastUpdated == null)
            {
                dtpUpdateDate.Value = DateTime.Now;
            }
            else if (sIntakeLastUpdated == "")
            {
                dtpUpdateDate.Value = DateTime.Now;
            }
            else if (sIntakeLastUpdated.Length == 7)
            {
                string temp = ru.IFMtoVBDateConverter(sIntakeLastUpdated);
                dtpUpdateDate.Value = Convert.ToDateTime(temp);
            }
            else
            {
                dtpUpdateDate.Value = Convert.ToDateTime(sIntakeLastUpdated);
            }
            // Each branch adds exactly one row: the IEN goes in the hidden first column and the
            // name in the visible second, the layout cmdOK_Click reads back. Without a provider
            // IEN, clsSystemVariables.nDUZ and sDUZName are used instead.
            if (sIntakeProviderIEN == null)
            {
                int temp = clsSystemVariables.nDUZ;
                sIntakeProviderIEN = temp.ToString();
                sIntakeProvider = clsSystemVariables.sDUZName;
                ListViewItem lvi = new ListViewItem(sIntakeProviderIEN);
                lvi.SubItems.Add(sIntakeProvider);
                lvwPP.Items.Add(lvi);
            }
            else if (sIntakeProviderIEN == "")
            {
                int temp = clsSystemVariables.nDUZ;
                sIntakeProviderIEN = temp.ToString();
                sIntakeProvider = clsSystemVariables.sDUZName;
                ListViewItem lvi = new ListViewItem(sIntakeProviderIEN);
                lvi.SubItems.Add(sIntakeProvider);
                lvwPP.Items.Add(lvi);
            }
            else
            {
                ListViewItem lvi = new ListViewItem(sIntakeProviderIEN);
                lvi.SubItems.Add(sIntakeProvider);
                lvwPP.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a message and leaves the dialog
        /// open. Dates are compared by day only, so a later time today still passes; with intake on
        /// day 10 and last update on day 9, the final check rejects it.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (this.cbProgram.Text == "")
            {
                MessageBox.Show("You must select a Program for Intake", "Required", MessageBoxButtons.OK);
                return;
            }
            // If program defaults Only (as opposed to Intake Parameters) just set and exit
            if (bProgramDefault)
            {
                sIntakeProgram = this.cbProgram.Text;
                sIntakeProgramDefault = this.cbProgram.Text;
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (this.lvwPP.Items.Count == 0)
            {
                MessageBox.Show("You must select a Provider for Intake", "Required", MessageBoxButtons.OK);
                return;
            }
            else if (dtpIntakeDate.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("Intake cannot be in the future", "Error", MessageBoxButtons.OK);
                return;
            }
            else if (dtpUpdateDate.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("Date Last Updated cannot be in the future", "Error", MessageBoxButtons.OK);
                return;
            }
            else if (dtpUpdateDate.Value.Date < dtpIntakeDate.Value.Date)
            {
                MessageBox.Show("Date Last Updated cannot be before Intake", "Error", MessageBoxButtons.OK);
                return;
            }
            else
            {
                sIntakeProgram = this.cbProgram.Text;
                // Only the first row is read; sub-item 1 is the name added alongside the IEN.
                sIntakeProviderIEN = lvwPP.Items[0].Text;
                sIntakeProvider = lvwPP.Items[0].SubItems[1].Text;
                // Each picker's value is formatted with DateTime.ToString, passed to M.Piece with
                // a space and 1, and the result converted by ru.VBDateConvertertoIFM, so the
                // properties come back in a different form than the picker holds.
                DateTime temp = dtpIntakeDate.Value;
                string temp2 = temp.ToString();
                temp2 = M.Piece(temp2, " ", 1);
                sIntakeDate = ru.VBDateConvertertoIFM(temp2);
                DateTime temp3 = dtpUpdateDate.Value;
                string temp4 = temp3.ToString();
                temp4 = M.Piece(temp4, " ", 1);
                sIntakeLastUpdated = ru.VBDateConvertertoIFM(temp4);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Disables the date and provider controls and loads only the program list. lvwPP gets no
        /// row here; with bProgamOnly true, cmdOK_Click returns before it looks at the list.
        /// </summary>
        public void GetProgram(bool bProgamOnly)
        {
            InitializeClasses();
            Text = "Select Program";
            bProgramDefault = bProgamOnly;
            dtpIntakeDate.Enabled = false;
            dtpUpdateDate.Enabled = false;
            lvwPP.Enabled = false;
            cmdPP.Enabled = false;
            lblDateLastUpdated.Enabled = false;
            lblIntakeDate.Enabled = false;
            lblProvider.Enabled = false;

            LoadProgramTable("9002011", ".02");
            this.ShowDialog();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Keeps OK enabled only while the program box has text.
        /// </summary>
        private void cbProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProgram.Text == "")
            {
                cmdOK.Enabled = false;
            }
            else
            {
                cmdOK.Enabled = true;
            }
        }
        private void frmProgramSelect_Load(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// Width 0 hides the IEN column while each item's Text still holds the value.
        /// </summary>
        private void LoadListViewColumns()
        {
            lvwPP.Columns.Clear();
            lvwPP.Columns.Add("BMXIEN", 0);
            lvwPP.Columns.Add("Provider", 225);
        }
        /// <summary>
        /// Fills the shared static clsSearch fields that frmSearch reads, then shows it modally;
        /// once it closes, the selection is read back from clsSearch and added to lvwPP through ru.
        /// </summary>
        private void cmdPP_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Primary Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Primary Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            frmSearch frmSearch = new frmSearch();
            OpenDialog(frmSearch);
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwPP, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }
        /// <summary>
        /// When a child closes during a timeout shutdown, this form closes too; BeginInvoke queues
        /// the Close so it runs after the child's close event has finished.
        /// </summary>
        private void aForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            if (clsSystemVariables.bTimeOutShutdown)
            {
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }
        /// <summary>
        /// Clearing the reference after Close lets OpenDialog and CascadedClose call this
        /// repeatedly.
        /// </summary>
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
            CloseChildDialog();
        }
        /// <summary>
        /// FormClosed is hooked before showing so the timeout cascade works; the child is shown
        /// owned by this form, and its DialogResult is returned.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }
    }
}
