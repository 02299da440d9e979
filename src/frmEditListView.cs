/*
 * Edits the narrative text for one of three callers ("AxisII", "POV" or "DSMV"), chosen by the
 * static clsEditListView.sListViewCaller. On load, the form reads its title and label captions
 * from static fields on clsEditListView and the code and narrative from static fields on
 * clsVisitDataEntry or clsCommunityDataEntry. OK validates the narrative, writes it back to the
 * same static field and closes; Close and Escape just close. The caller and captions must
 * therefore be set before the form is shown. Key presses and mouse clicks refresh the shared
 * clsSystemVariables.dTimer timestamp.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmEditListView : Form
    {
        #region Create Class Objects
        /// <summary>
        /// Backing field for el; if nothing assigned it before loading, InitializeClasses creates
        /// it.
        /// </summary>
        private clsEditListView _El = null;
        public clsEditListView el 
        {
            get { return _El; }
            set { _El = value; }
        }
        #endregion

        #region Constructors
        public frmEditListView()
        {
            // Must run first, because AddEventHandlers attaches to the text boxes this creates.
            InitializeComponent();
            AddEventHandlers();
        }
        #endregion

        #region Add Event Handlers
        private void AddEventHandlers()
        {
            // These handlers add to the ones wired in the designer (txtBox2 KeyDown, both button
            // Clicks and Load).
            this.txtBox1.KeyPress += new KeyPressEventHandler(txtBox1_KeyPress);
            this.txtBox2.KeyPress += new KeyPressEventHandler(txtBox2_KeyPress);
            this.MouseDown += new MouseEventHandler(frmEditListView_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmEditListView_KeyPress);
        }

        /// <summary>
        /// KeyPreview is on, so keys typed into either text box reach this handler as well and
        /// refresh the timestamp.
        /// </summary>
        private void frmEditListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmEditListView_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        #endregion

        #region txtBox2_KeyPress
        /// <summary>
        /// Setting Handled drops the character instead of inserting it: a fixed set of codes is
        /// always blocked, and two more are blocked when the keystroke would become the whole text.
        /// </summary>
        private void txtBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)94) { e.Handled = true; }
            if (e.KeyChar == (Char)42) { e.Handled = true; }
            if (e.KeyChar == (Char)126) { e.Handled = true; }
            if (e.KeyChar == (Char)124) { e.Handled = true; }
            if (e.KeyChar == (Char)59) { e.Handled = true; }
            if (e.KeyChar == (Char)47) { e.Handled = true; }
            if (e.KeyChar == (Char)64) { e.Handled = true; }
            if (e.KeyChar == (Char)60) { e.Handled = true; }
            if (e.KeyChar == (Char)62) { e.Handled = true; }
            // Length minus selection is what survives the keystroke; for example, "ab" with both
            // characters selected gives 2 - 2 = 0, so the extra codes are refused just as in an
            // empty box.
            int iRemaining = txtBox2.Text.Length;
            if (txtBox2.SelectionLength > 0)
            {
                iRemaining -= txtBox2.SelectionLength;
            }
            if (iRemaining == 0)
            {
                if (e.KeyChar == (Char)34) { e.Handled = true; }
                if (e.KeyChar == (Char)39) { e.Handled = true; }
                if (e.KeyChar == (Char)94) { e.Handled = true; }
                if (e.KeyChar == (Char)42) { e.Handled = true; }
                if (e.KeyChar == (Char)126) { e.Handled = true; }
                if (e.KeyChar == (Char)124) { e.Handled = true; }
                if (e.KeyChar == (Char)59) { e.Handled = true; }
                if (e.KeyChar == (Char)47) { e.Handled = true; }
                if (e.KeyChar == (Char)64) { e.Handled = true; }
                if (e.KeyChar == (Char)60) { e.Handled = true; }
                if (e.KeyChar == (Char)62) { e.Handled = true; }
            }
        }
        #endregion

        #region txtBox1_KeyPress
        /// <summary>
        /// Same scheme as txtBox2 with a smaller set, but only an empty box counts here; a
        /// selection is not considered.
        /// </summary>
        private void txtBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)94) { e.Handled = true; }
            if (e.KeyChar == (Char)42) { e.Handled = true; }
            if (e.KeyChar == (Char)126) { e.Handled = true; }
            if (e.KeyChar == (Char)124) { e.Handled = true; }
            if (txtBox1.Text.Length == 0)
            {
                if (e.KeyChar == (Char)34) { e.Handled = true; }
                else if (e.KeyChar == (Char)39) { e.Handled = true; }
            }
        }
        #endregion

        #region InitializeClasses
        private void InitializeClasses()
        {
            if (el == null) { el = new clsEditListView(); }
        }
        #endregion

        #region frmEditListView_Load
        /// <summary>
        /// The labels are set before the text boxes are filled, and the timer is refreshed last.
        /// </summary>
        private void frmEditListView_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            DoLabels(clsEditListView.sListViewCaller);
            PopulateTextBoxes(clsEditListView.sListViewCaller);
            clsSystemVariables.dTimer = DateTime.Now;
        }
        #endregion

        #region DoLabels
        /// <summary>
        /// All three branches set the same captions; any other caller value leaves the designer
        /// defaults ("label1", "Edit List View").
        /// </summary>
        private void DoLabels(string sL)
        {
            if (sL == "AxisII")
            {
                this.Text = clsEditListView.sTitle;
                gbListView.Text = clsEditListView.sGroupBox;
                lblLabel1.Text = clsEditListView.sLabel1;
                lblLabel2.Text = clsEditListView.sLabel2;
                txtBox2.MaxLength = 160;
            }
            if (sL == "POV")
            {
                this.Text = clsEditListView.sTitle;
                gbListView.Text = clsEditListView.sGroupBox;
                lblLabel1.Text = clsEditListView.sLabel1;
                lblLabel2.Text = clsEditListView.sLabel2;
                txtBox2.MaxLength = 160;
            }
            if (sL == "DSMV")
            {
                this.Text = clsEditListView.sTitle;
                gbListView.Text = clsEditListView.sGroupBox;
                lblLabel1.Text = clsEditListView.sLabel1;
                lblLabel2.Text = clsEditListView.sLabel2;
                txtBox2.MaxLength = 160;
            }
        }
        #endregion

        #region PopulateTextBoxes
        /// <summary>
        /// With an unrecognised caller, both boxes stay empty.
        /// </summary>
        private void PopulateTextBoxes(string sL)
        {
            if (sL == "AxisII")
            {
                txtBox1.Text = clsVisitDataEntry.sAxisIICode;
                txtBox2.Text = clsVisitDataEntry.sAxisIINarrative;
            }
            if (sL == "POV")
            {
                txtBox1.Text = clsCommunityDataEntry.sPOVCode;
                txtBox2.Text = clsCommunityDataEntry.sPOVNarrative;
            }
            if (sL == "DSMV")
            {
                txtBox1.Text = clsVisitDataEntry.DSMVCode;
                txtBox2.Text = clsVisitDataEntry.DSMVNarrative;
            }
        }
        #endregion

        #region cmdCancel_Click
        /// <summary>
        /// Escape also triggers this button, because it is the form's CancelButton.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region cmdOK_Click
        private void cmdOK_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            clsEditListView.bOK = true;
            // An empty narrative and a one-character one (for example "A", length 1) each show a
            // message, put focus back in txtBox2 and keep the form open.
            if (String.IsNullOrEmpty(txtBox2.Text))
            {
                MessageBox.Show("Narrative cannot be blank", "Required", MessageBoxButtons.OK);
                txtBox2.Select();
            }
            else if (txtBox2.Text.Length < 2)
            {
                MessageBox.Show("Narrative must be at least 2 characters", "Required", MessageBoxButtons.OK);
                txtBox2.Select();
            }
            else
            {
                // Only the narrative is written back; the code in txtBox1 is for display, since
                // the designer disables that box.
                if (clsEditListView.sListViewCaller == "AxisII") { clsVisitDataEntry.sAxisIINarrative = txtBox2.Text; }
                if (clsEditListView.sListViewCaller == "POV") { clsCommunityDataEntry.sPOVNarrative = txtBox2.Text; }
                if (clsEditListView.sListViewCaller == "DSMV") { clsVisitDataEntry.DSMVNarrative = txtBox2.Text; }
                // cmdOK has no DialogResult, so this explicit Close is what ends the dialog after
                // a successful save.
                Close();
            }
        }
        #endregion

        private void txtBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D9 && e.KeyCode == Keys.ShiftKey) { }
            if (e.KeyCode == Keys.D0 && e.KeyCode == Keys.ShiftKey) { }
        }
    }
}
