/*
 * Modal dialog that shows one intake provider, lets the user pick another through frmSearch, and
 * hands the result back through sPPIen and sPP. ru is only created in formsetup, which also builds
 * the columns, loads the given provider as the single row and shows the form, so cmdPP_Click
 * depends on formsetup having run. Picking a provider fills the static clsSearch settings and
 * opens frmSearch as a tracked child dialog. If clsSearch.bItemSelected is then true, the
 * selection is added to lvwPP. Key presses, mouse-downs and loading each store the current time in
 * clsSystemVariables.dTimer.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmIntakeProvider : Form
    {
        #region "Variables"

        private clsRPMSUtil _Ru = null;
        /// <summary>
        /// Holds the single child opened through OpenDialog so that CloseChildDialog and
        /// CascadedClose can close it later.
        /// </summary>
        private Form _childDialog = null;
        private String _sPPIen;
        private String _sPP;

        internal clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        public String sPPIen
        {
            get { return _sPPIen; }
            set { _sPPIen = value; }
        }

        public String sPP
        {
            get { return _sPP; }
            set { _sPP = value; }
        }

        public Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }


        #endregion

        #region "Constructor"

        public frmIntakeProvider()
        {
            InitializeComponent();
            this.AddEventHandlers();

        }

        #endregion

        #region "Event Handlers"

        /// <summary>
        /// These two handlers are attached here in code. Because KeyPreview is on, KeyPress also
        /// sees keys typed into any control on the form.
        /// </summary>
        private void AddEventHandlers()
        {
            MouseDown += frmIntakeProvider_MouseDown;
            KeyPress += frmIntakeProvider_KeyPress;
        }

        private void frmIntakeProvider_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void frmIntakeProvider_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }
        private void frmIntakeProvider_Load(System.Object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        #endregion

        private void InitializeClasses()
        {
            ru = new clsRPMSUtil();
        }

        /// <summary>
        /// spien goes into the hidden first column and sp into the visible one. ShowDialog blocks
        /// until the form closes, so the caller reads sPPIen and sPP after this method returns.
        /// </summary>
        public void formsetup(string spien, string sp)
        {
            InitializeClasses();
            LoadListViewColumns();

            this.lvwPP.Items.Clear();
            ListViewItem lvwItem = new ListViewItem(spien);
            lvwItem.SubItems.Add(sp);
            this.lvwPP.Items.Add(lvwItem);
            this.ShowDialog();

        }

        /// <summary>
        /// Columns are cleared first so repeated setup does not add duplicate columns. The IEN
        /// column has width 0 and stays hidden.
        /// </summary>
        private void LoadListViewColumns()
        {
            lvwPP.Columns.Clear();
            lvwPP.Columns.Add("BMXIEN", 0);
            lvwPP.Columns.Add("Provider", 225);
        }

        /// <summary>
        /// The clsSearch values are static and shared with frmSearch, so all of them are set before
        /// it opens. nEntry carries the current patient's IEN.
        /// </summary>
        private void cmdPP_Click(System.Object sender, System.EventArgs e)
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
            clsSearch.sSearchTitle = "Primary Provider";      //12-6-12
            clsSearch.sMostRecentlyUsedFlag = "P";      //12-6-12
            clsSearch.sSearchMScreen = "";      //12-6-12
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            frmSearch aForm = new frmSearch();
            this.OpenDialog(aForm);

            // This is read only after OpenDialog returns, because ShowDialog blocks until
            // frmSearch closes.
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwPP, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdIPOK_Click(object sender, EventArgs e)
        {
            // Reads the first row, which formsetup creates. Without a row that has two columns,
            // these indexers would throw.
            sPPIen = lvwPP.Items[0].Text;
            sPP = lvwPP.Items[0].SubItems[1].Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region "Open a Dialog"

        /// <summary>
        /// BeginInvoke posts Close to the message queue, so this form closes after the child's
        /// FormClosed handling finishes rather than during it.
        /// </summary>
        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // if the system is shutting down, close this form
            if (clsSystemVariables.bTimeOutShutdown)
            {
                this.BeginInvoke(new MethodInvoker(Close));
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
            // only close children...do not close this form
            CloseChildDialog();
        }

        /// <summary>
        /// Any earlier child is closed first so that only one is tracked at a time. The new form is
        /// shown with this form as its owner, and its result is returned.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += aForm_FormClosed;
            return ChildDialog.ShowDialog(this);
        }

        #endregion

        private void lvwPP_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
