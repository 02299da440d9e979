using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    #region Class frmGenericTextDisplay
    public partial class frmGenericTextDisplay : Form
    {
        #region Declarations
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        private clsRPMSData _Rd = null;
        internal clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }

        #endregion

        public frmGenericTextDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates ru and rd only when none was assigned, so a caller may supply its own instances
        /// before the form loads.
        /// </summary>
        private void InitializeClasses()
        {
            //Rpms Utility class
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }

            //Rpms Data class
            if (rd == null)
            {
                rd = new clsRPMSData();
            }
        }

        private void frmGenericTextDisplay_Load(object sender, EventArgs e)
        {
            // This must run first. The mouse and menu handlers call ru and would throw a
            // NullReferenceException if ru were still null.
            InitializeClasses();
            LoadTitle(clsSystemVariables.sReportCaller);
            LoadStatusBar(clsPatient.sPatstat);
            //Select the RichTextBox to set the focus of the cursor
            //this must be the first control clicked with a mouse to paste data into
            //a RichTextBox, otherwise paste optiion is greyed out
            rtbResult.Select();
        }
      
        private void LoadTitle(string sRc)
        { 
            // Only the exact value WellnessDisplay changes the title. Any other caller leaves the
            // designer's title in place.
            if (sRc == "WellnessDisplay")
            {
                this.Text = "Encounter Wellness Display";
            }
        }

        private void LoadStatusBar(string sP)
        {
            ssLabel.Text = sP;
        }

        /// <summary>
        /// The case labels must match sReportCaller character for character, spelling included. Any
        /// other value leaves the text unchanged. The BH case replaces the text while the PCC case
        /// appends to it, so a BH load followed by a PCC load shows both sections.
        /// </summary>
        public void LoadRichTextBox(string sTableName)
        {
            switch (clsSystemVariables.sReportCaller)
            {
                case "BH Wellness Display":
                    rtbResult.Text = "===========MENTAL HEALTH ENCOUNTER===========\r\n";
                    DataTable dataTable = clsSystemVariables.dsDataSet.Tables[sTableName];
                    if (dataTable != null)
                    {
                        foreach (DataRow row in dataTable.Rows)
                        {
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                if (column.ColumnName == "Data")
                                {
                                    // Values of the Data column are joined with no separator, so
                                    // line breaks between rows must come from the data itself.
                                    rtbResult.Text = rtbResult.Text + Convert.ToString(row[column]);
                                }   
                            }  
                        }
                    }
                   break;
                case "PCC Wellnes Display":
                    // A missing table adds nothing, not even the PCC header.
                    if (clsSystemVariables.dsDataSet.Tables.Contains(sTableName))
                    {
                        rtbResult.Text = rtbResult.Text + "==========PCC ENCOUNTER==========\r\n";
                        DataTable pccTable = clsSystemVariables.dsDataSet.Tables[sTableName];
                        foreach (DataRow row in pccTable.Rows)
                        {
                            foreach (DataColumn column in pccTable.Columns)
                            {
                                if (column.ColumnName == "Data")
                                {
                                    rtbResult.Text = rtbResult.Text + Convert.ToString(row[column]);
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        ///  On the Mouse Down event capture the MouseEventArgs values x, y, and m.Button, 
        ///  where m is the variable name for the MouseEventArgs object. 
        ///  If m.Button = MouseButtons.Right verify that the object clicking on is the richtextbox 
        ///  and display the context menu  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="m"></param>
        private void rtbResult_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbResult, tsmCopy, tsmCut);
        }

        private void tsmCut_Click(object sender, EventArgs e)
        {
            ru.DoCut(rtbResult);
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            ru.DoCopy(rtbResult);
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            ru.DoPaste(rtbResult);
        }

        private void frmGenericTextDisplay_FormClosed(object sender, EventArgs e)
        {
            clsSystemVariables.sReportCaller = "";
        }

        #region Button Events

        private void cmdClose_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;    //Hold the last activity time
            clsSystemVariables.sReportCaller = "";      //Clear the report caller   

            Close();
        }
        #endregion
    }
    #endregion
}
