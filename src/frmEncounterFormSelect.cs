/*
 * Lets the user choose an encounter form type and publishes the choice as a one-letter code in
 * clsReports.sEncounterFormType, for other code to read after this form closes. Load clears that
 * value first, so closing without a choice leaves it as "". Each load, mouse press, key press and
 * button click resets clsSystemVariables.dTimer to the current time.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmEncounterFormSelect
    {

        #region CLASS CONSTRUCTOR

        public frmEncounterFormSelect()
        {

            InitializeComponent();
            AddEventHandlers();
            
        }
        #endregion
        #region INTERRUPT SCREENS for ATTENTION

        private void AddEventHandlers()
        {
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmEncounterFormSelect_MouseDown);
            // KeyPreview is set in the designer, so this handler sees key presses even while the
            // combo box has focus.
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEncounterFormSelect_KeyPress);       
        }
        private void frmEncounterFormSelect_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
       }

        private void frmEncounterFormSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        #endregion
        #region FORM PROPERTIES
        private void frmEncounterFormSelect_Load(object sender, System.EventArgs e)
        {
            clsReports.sEncounterFormType = "";
            LoadTables();
            clsSystemVariables.dTimer = DateTime.Now;

        }

        #endregion
        #region LOAD TABLES
        private void LoadTables()
        {
            ComboBox c = this.cbEncounterFormType;
            c.Items.Add("Full");
            c.Items.Add("Suppressed");

        }

        #endregion
        #region DISPOSITION BUTTONS

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;

            string s = this.cbEncounterFormType.Text;
            // Only the first character is kept: "Full" gives "F" and "Suppressed" gives "S", and
            // typed text is cut the same way.
            clsReports.sEncounterFormType = s.Length > 0 ? s.Substring(0, 1) : "";
            Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;

            // Nothing is written here, so the code stays as cleared on load.
            Close();
        }
        #endregion
    }
}
