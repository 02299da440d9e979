/*
 * Shows the treatment plan reviews for one plan as a checkable list and returns the hidden BMXIEN2
 * values of the chosen rows in sReviewsToPrint. Callers must use formsetup, which creates the data
 * helpers, builds the columns and loads rows from the shared dataset filled by rd.CheckTable. It
 * then either returns at once or shows the form modally. Key presses, mouse-downs and Load all
 * reset the shared clsSystemVariables.dTimer. The OK button's enabled state is kept by the check
 * and mouse-leave handlers together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Management;

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Security.Principal;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmTreatmentPlanReviewSelector : Form
    {
        /// <summary>
        /// Stays null here, so the designer's Dispose skips disposing it.
        /// </summary>
        private IContainer components = null;
        private clsRPMSUtil _Ru = null;
        private clsRPMSData _Rd = null;

        /// <summary>
        /// Stays null until formsetup or OK sets it. It holds either a single BMXIEN2 value or a
        /// "~"-terminated list such as "12~15~".
        /// </summary>
        private string _sReviewsToPrint = null;

        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        public clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }

        public string sReviewsToPrint
        {
            get { return _sReviewsToPrint; }
            set { _sReviewsToPrint = value; }
        }

        public frmTreatmentPlanReviewSelector()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        /// <summary>
        /// Runs from the constructor after InitializeComponent, because the controls must already
        /// exist to attach these handlers.
        /// </summary>
        private void AddEventHandlers()
        {
            lvwReviewData.ItemChecked += new ItemCheckedEventHandler(lvwReviewData_ItemChecked);
            lvwReviewData.MouseLeave += new EventHandler(lvwReviewData_MouseLeave);

            this.MouseDown += new MouseEventHandler(frmTreatmentPlanReviewSelector_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmTreatmentPlanReviewSelector_KeyPress);
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys typed into any child control as well as the form.
        /// </summary>
        private void frmTreatmentPlanReviewSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmTreatmentPlanReviewSelector_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Rescans every item because the ItemChecked handler only ever enables OK. After the last
        /// box is unchecked, OK stays enabled until the pointer leaves the list.
        /// </summary>
        private void lvwReviewData_MouseLeave(object sender, EventArgs e)
        {
            bool bIsChecked = false;

            foreach (ListViewItem item in lvwReviewData.Items)
            {
                if (item.Checked)
                {
                    bIsChecked = true;
                }
            }

            if (bIsChecked == true)
            {
                cmdOK.Enabled = true;
            }
            else
            {
                cmdOK.Enabled = false;
            }
        }

        /// <summary>
        /// Enables OK only on a check. Disabling is left to the mouse-leave rescan.
        /// </summary>
        private void lvwReviewData_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                cmdOK.Enabled = true;
            }
        }

        private void frmTreatmentPlanReviewSelector_Load(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Must run before GetTreatmentReviews, which uses both rd and ru.
        /// </summary>
        private void InitializeClasses()
        {
            ru = new clsRPMSUtil();
            rd = new clsRPMSData();
        }

        /// <summary>
        /// When sNumberOfReviews is exactly "1", the form is never shown and DialogResult is set to
        /// OK. If exactly one row loaded, its BMXIEN2 text (subitem 1) is taken. With zero or
        /// several rows, sReviewsToPrint keeps its prior value.
        /// </summary>
        public void formsetup(string sTreatmentPlan, string sNumberOfReviews)
        {
            InitializeClasses();

            LoadColumnHeaders();
            GetTreatmentReviews(sTreatmentPlan);

            if (sNumberOfReviews == "1")
            {
                if (lvwReviewData.Items.Count == 1)
                {
                    sReviewsToPrint = lvwReviewData.Items[0].SubItems[1].Text;
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                ShowDialog();
            }
        }

        /// <summary>
        /// The column order must match the subitem order built in GetTreatmentReviews. Zero-width
        /// columns hide BMXIEN2 and the completion flags but keep their text readable. Clearing
        /// first stops repeated calls from duplicating columns.
        /// </summary>
        private void LoadColumnHeaders()
        {
            lvwReviewData.Columns.Clear();
            lvwReviewData.Columns.Add("", 20);
            lvwReviewData.Columns.Add("BMXIEN2", 0);
            lvwReviewData.Columns.Add("Review Date", 100);
            lvwReviewData.Columns.Add("Review Provider", 200);
            lvwReviewData.Columns.Add("Review Supervisor", 200);
            lvwReviewData.Columns.Add("Next Review", 100);
            lvwReviewData.Columns.Add("ReviewProviderComplete", 0);
            lvwReviewData.Columns.Add("ReviewProviderSupervisor", 0);
        }

        private void GetTreatmentReviews(string sl)
        {
            string sbmxien = null;
            string sbmxien2 = null;
            string sReviewDate = null;
            string sReviewProvider = null;
            string sReviewSupervisor = null;

            string sReviewProviderComplete = null;
            string sReviewSupervisorComplete = null;
            string sNextReviewDate = null;
            

            // Joins the command and plan with "^". For example, plan "42" gives "AMHG GET TP
            // REVIEW^42". The result is read back from the shared dataset under the table name in
            // ds.
            string param = "AMHG GET TP REVIEW^" + sl;
            string ds = "TreatmentPlanReviewPrint";
            string ord = "Generic";

            try
            {
                rd.CheckTable(param, ds, ord, true);

                // The table is looked up by name only after CheckTable has run.
                DataTable workTbl = clsSystemVariables.dsDataSet.Tables[ds];

                // Values are picked by column name. The variables live outside the loop, so a
                // column absent from the result keeps the previous row's value, or null on the
                // first row.
                foreach (DataRow dr in workTbl.Rows)
                {
                    foreach (DataColumn dc in workTbl.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sbmxien = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "BMXIEN2")
                        {
                            sbmxien2 = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "ReviewDate")
                        {
                            sReviewDate = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "ReviewProvider")
                        {
                            sReviewProvider = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "ReviewSupervisor")
                        {
                            sReviewSupervisor = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "NextReviewDate")
                        {
                            sNextReviewDate = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "ReviewProviderComplete")
                        {
                            sReviewProviderComplete = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName == "ReviewSupervisorComplete")
                        {
                            sReviewSupervisorComplete = dr[dc.ColumnName].ToString();
                        }
                    }

                    // BMXIEN becomes the item text under the checkbox column, and BMXIEN2 lands at
                    // subitem index 1, which both formsetup and OK read.
                    ListViewItem lvi = new ListViewItem(sbmxien);
                    lvi.SubItems.Add(sbmxien2);
                    lvi.SubItems.Add(sReviewDate);
                    lvi.SubItems.Add(sReviewProvider);
                    lvi.SubItems.Add(sReviewSupervisor);
                    lvi.SubItems.Add(sNextReviewDate);
                    lvi.SubItems.Add(sReviewProviderComplete);
                    lvi.SubItems.Add(sReviewSupervisorComplete);
                    lvwReviewData.Items.Add(lvi);
                }
            }

            catch (Exception e)
            {
                // Any exception, including a missing table, is passed to GenericError with the
                // query string. Rows added before the failure remain in the list.
                ru.GenericError(e, param);
            }

        }

        private void lvwReviewData_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends each checked row's BMXIEN2 followed by "~". Rows "7" and "9" give "7~9~", since
        /// concatenating onto null starts from empty. With nothing checked the result is null.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            string sReviewSelected = null;

            foreach (ListViewItem item in lvwReviewData.Items)
            {
                if (item.Checked)
                {
                    sReviewSelected = sReviewSelected + item.SubItems[1].Text + "~";
                }
            }

            sReviewsToPrint = sReviewSelected;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
            
        }

        /// <summary>
        /// Leaves sReviewsToPrint unchanged, so the caller should check DialogResult.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
            
        }

    }
}
