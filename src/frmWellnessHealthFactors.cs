/*
 * Runs a modal dialog for choosing one health factor and entering its level/severity, quantity and
 * comment, exchanging all values through the static clsWellness fields. Load makes sure a
 * clsRPMSUtil helper exists, resets the clsWellness OK and cancel flags, fills the severity combo
 * and list columns, then branches on the clsWellness add, edit or view flag. In add mode the
 * search dialog opens at once, and cancelling it closes this form as cancelled. OK needs a chosen
 * factor and copies the first list row and the text fields back into clsWellness. Child dialogs
 * opened through OpenDialog are tracked so that closing this form closes them too, and key or
 * mouse activity refreshes clsSystemVariables.dTimer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmWellnessHealthFactors : Form
    {
        #region VariableDeclarations

        /// <summary>
        /// Helper used by nearly every handler; Load creates one only when none was assigned, so a
        /// caller may supply its own before showing the form.
        /// </summary>
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        clsRPMSUtil _Ru = null;

        /// <summary>
        /// Set to false by AddMode before the first search runs.
        /// </summary>
        public bool bEditHealthFactor
        {
            get { return _bEditHealthFactor; }
            set { _bEditHealthFactor = value; }
        }
        bool _bEditHealthFactor = false;

        /// <summary>
        /// The dialog most recently opened through OpenDialog; CloseChildDialog closes it and sets
        /// this back to null.
        /// </summary>
        public Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }
        Form _childDialog = null;

        /// <summary>
        /// Set to true by SelectHealthFactor when the search dialog returns Cancel; AddMode reads
        /// it to close this form. Nothing shown resets it to false.
        /// </summary>
        public bool bSearchCancelled
        {
            get { return _bSearchCancelled; }
            set { _bSearchCancelled = value; }

        }
        bool _bSearchCancelled = false;

        #endregion

        public frmWellnessHealthFactors()
        {
            // AddEventHandlers must run after InitializeComponent because it subscribes to
            // controls the designer creates; the designer itself wires only the Click and Load
            // handlers.
            InitializeComponent(); AddEventHandlers();
        }


        void AddEventHandlers()
        {
            lvwHealthFactor.MouseDown += new MouseEventHandler(lvwHealthFactor_MouseDown);
            txtHFComment.KeyPress += new KeyPressEventHandler(txtHFComment_KeyPress);
            txtHFQuantity.KeyPress += new KeyPressEventHandler(txtHFQuantity_KeyPress);
            txtHFQuantity.Validating += new CancelEventHandler(txtHFQuantity_Validating);
            this.MouseDown += new MouseEventHandler(frmWellnessHealthFactors_MouseDown);
            // KeyPreview is set in the designer, so this form-level handler also sees keys typed
            // into its child controls.
            this.KeyPress += new KeyPressEventHandler(frmWellnessHealthFactors_KeyPress);
            this.FormClosing += new FormClosingEventHandler(frmWellnessHealthFactors_FormClosing);
        }

        void frmWellnessHealthFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes any open child dialog so it does not outlive this form.
            CloseChildDialog();
        }

        void frmWellnessHealthFactors_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Records the time of the latest user activity in the shared dTimer.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        void frmWellnessHealthFactors_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        void lvwHealthFactor_MouseDown(object sender, MouseEventArgs m)
        {
            // Passes the mouse event, the list and the Clear menu item to ru.
            ru.DoMouseDownLvw(m, lvwHealthFactor, tsmDelete);
        }

        /// <summary>
        /// Marking a keystroke Handled drops the character, so none of ^ * ~ | ; / @ &lt; &gt; can
        /// be typed into the comment, whose MaxLength is 100.
        /// </summary>
        void txtHFComment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '|')
            {
                e.Handled = true;
            }
            if (e.KeyChar == ';')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '/')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '@')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '<')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '>')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty quantity passes silently. Otherwise ru.IsNumeric decides, and a failure only
        /// shows a message: the handler takes EventArgs and does not cancel validation, so focus
        /// still moves on.
        /// </summary>
        void txtHFQuantity_Validating(object sender, EventArgs e)
        {
            String sHFQuantity = txtHFQuantity.Text;

            if (String.IsNullOrEmpty(sHFQuantity))
            {
            }
            else
            {
                bool bNumeric = ru.IsNumeric(sHFQuantity);

                if (bNumeric == false)
                {
                    MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Lets through digits and control keys such as Backspace and drops everything else; with
        /// MaxLength 3 and ShortcutsEnabled off this allows entries like "120".
        /// </summary>
        void txtHFQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            String sHFQuantity = txtHFQuantity.Text;

            if (char.IsDigit(e.KeyChar) == false)
            {

                if (Char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }
               
            }
        }

        void InitializeClasses()
        {
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }

        private void frmWellnessHealthFactors_Load(object sender, EventArgs e)
        {
            InitializeClasses();

            // Clears both result flags so the caller sees only this run's outcome.
            clsWellness.bWellnessCancel = false;
            clsWellness.bWellnessOK = false;

            LoadTables();

            LoadColumnHeaders();

            // CheckMode runs after the combo and columns are set up because it fills the list from
            // clsWellness or, in add mode, may close the form.
            CheckMode();

            clsSystemVariables.dTimer = DateTime.Now;
        }

        void LoadTables()
        {
            // Passes the file and field identifiers to ru.GetSetOfCodes to fill the Level/Severity
            // combo.
            LoadHealthFactorsLevelSeverityTable("9002011.08", ".04");
        }

        void CheckMode()
        {
            // The flags are tested in the order add, edit, view and the first one set wins; if
            // none is set the form keeps its designer state.
            if (clsWellness.bAddMode)
            {
                AddMode();
            }
            else if (clsWellness.bEditMode)
            {
                EditMode();
            }
            else if (clsWellness.bViewMode)
            {
                ViewMode();
            }
        }

        void ClearHealthFactors()
        {
            lvwHealthFactor.Items.Clear();
            cbHFLevelSeverity.Text = "";
            txtHFQuantity.Text = "";
            txtHFComment.Text = "";
        }

        /// <summary>
        /// Unlike ClearHealthFactors, this also disables the list, the picker button and all three
        /// inputs.
        /// </summary>
        void ClearHealthFactor()
        {
            lvwHealthFactor.Items.Clear();
            cmdHealthFactor.Enabled = false;
            lvwHealthFactor.Enabled = false;
            cbHFLevelSeverity.Text = "";
            txtHFQuantity.Text = "";
            txtHFComment.Text = "";
            cbHFLevelSeverity.Enabled = false;
            txtHFComment.Enabled = false;
            txtHFQuantity.Enabled = false;
        }

        void LoadHealthFactorsLevelSeverityTable(String sFile, String sField)
        {
            ru.GetSetOfCodes(cbHFLevelSeverity, sFile, sField); 
        }

        void LoadColumnHeaders()
        {
            lvwHealthFactor.Columns.Clear();

            // The zero-width first column keeps the IEN in each item's Text, hidden from view;
            // SaveHealthFactor reads it back from Items[0].Text and the name from SubItems[1].
            lvwHealthFactor.Columns.Add("BMXIEN", 0);
            lvwHealthFactor.Columns.Add("Health Factor", 225);
            lvwHealthFactor.Columns.Add("", 0);
        }

        void AddMode()
        {
            lvwHealthFactor.Items.Clear();
            cbHFLevelSeverity.Text = "";
            txtHFQuantity.Text = "";
            txtHFComment.Text = "";

            EnableHealthFactors();

            bEditHealthFactor = false;
            SelectHealthFactor();

            // Closing here, inside Load, ends the modal dialog with Cancel before the user sees
            // it.
            if (bSearchCancelled == true)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        void EditMode()
        {
            lvwHealthFactor.Items.Clear();
            // Rebuilds the single row from clsWellness so that SaveHealthFactor can read the same
            // row back when OK is pressed.
            lvwHealthFactor.Items.Add(clsWellness.sHFIEN);
            lvwHealthFactor.Items[0].SubItems.Add(clsWellness.sHF);

            cbHFLevelSeverity.Text = clsWellness.sHFLev;
            txtHFQuantity.Text = clsWellness.sHFQty;
            txtHFComment.Text = clsWellness.sHFComment;
        }

        void ViewMode()
        {
            // Disabling the group box disables every control inside it; the individual lines and
            // the disabled OK button make the view mode read-only.
            gbHealthFactors.Enabled = false;
            lvwHealthFactor.Enabled = false;
            cmdHealthFactor.Enabled = false;
            cbHFLevelSeverity.Enabled = false;
            txtHFComment.Enabled = false;
            txtHFQuantity.Enabled = false;
            
            lvwHealthFactor.Items.Clear();
            lvwHealthFactor.Items.Add(clsWellness.sHFIEN);
            lvwHealthFactor.Items[0].SubItems.Add(clsWellness.sHF);
            cbHFLevelSeverity.Text = clsWellness.sHFLev;
            txtHFQuantity.Text = clsWellness.sHFQty;
            txtHFComment.Text = clsWellness.sHFComment;

            cmdHFOK.Enabled = false;
        }

        void EnableHealthFactors()
        {
            cmdHFCancel.Enabled = true;
            cmdHFOK.Enabled = true;
            cmdHealthFactor.Enabled = true;
            lvwHealthFactor.Enabled = true;
            cbHFLevelSeverity.Enabled = true;
            txtHFQuantity.Enabled = true;
            txtHFComment.Enabled = true;
        }

        private void cmdHealthFactor_Click(object sender, EventArgs e)
        {
            SelectHealthFactor();
        }

        /// <summary>
        /// Search parameters travel through static clsSearch fields: single selection,
        /// patient-related with the current patient IEN. The results are read back from clsSearch
        /// after the modal frmSearch returns.
        /// </summary>
        private void SelectHealthFactor()
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 9999999.64;
            clsSearch.sIndex = "AC";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = .03;
            clsSearch.sSearchListViewHeader1 = "Health Factor";
            clsSearch.nSearchListViewHeader1Width = 200;
            clsSearch.sSearchListViewHeader2 = "Category";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Health Factor";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,13)";

            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;  // Patient IEN

            frmSearch frm = new frmSearch();
            OpenDialog(frm);

            // If the search is neither cancelled nor has an item selected, the list is left as it
            // was.
            if (frm.DialogResult == DialogResult.Cancel)
            {
                bSearchCancelled = true;
            }
            else
                if (clsSearch.bItemSelected)
                {
                    ru.AddToListView(lvwHealthFactor, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
                }
        }

        private void cmdHFOK_Click(object sender, EventArgs e)
        {
            // A health factor is required; the form stays open until one is chosen or the user
            // cancels.
            if (lvwHealthFactor.Items.Count == 0)
            {
                MessageBox.Show("You have not selected a Health Factor", "Required", MessageBoxButtons.OK);
            }
            else
            {
                // DialogResult is set before Close so the caller of ShowDialog receives OK.
                DialogResult = DialogResult.OK;
                clsWellness.bWellnessOK = true;
                clsWellness.bHFEdited = true;
                SaveHealthFactor();
                this.Close();
            }
        }

        private void cmdHFCancel_Click(object sender, EventArgs e)
        {
            if (!clsWellness.bViewMode)
            {
                // The designer gives this button DialogResult.Cancel, which would close the modal
                // form; setting None on "No" keeps it open.
                DialogResult sResult = MessageBox.Show("Canceling will lose all unsaved data, Continue?", "Continue?", MessageBoxButtons.YesNo);
                if (sResult == DialogResult.No)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // In view mode the form closes without a prompt and without setting
                // bWellnessCancel.
                clsWellness.bWellnessCancel = true;
            }
           
            this.Close();
        }

        /// <summary>
        /// Copies only the first list row and the three inputs into clsWellness; cmdHFOK_Click
        /// calls it only when at least one row exists.
        /// </summary>
        void SaveHealthFactor()
        {
            String sIEN = lvwHealthFactor.Items[0].Text;
            String sText = lvwHealthFactor.Items[0].SubItems[1].Text;
            String sLev = cbHFLevelSeverity.Text;
            String sQty = txtHFQuantity.Text;
            String sComment = txtHFComment.Text;

            clsWellness.sHFIEN = sIEN;
            clsWellness.sHF = sText;
            clsWellness.sHFLev = sLev;
            clsWellness.sHFQty = sQty;
            clsWellness.sHFComment = sComment;
        }

        #region ChildDialog

        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            // When a timeout shutdown is under way, a child closing also closes this form;
            // BeginInvoke defers Close until the child's close handling has returned.
            if (clsSystemVariables.bTimeOutShutdown == true)
            {
                BeginInvoke(new MethodInvoker(this.Close));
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
        /// <summary>
        /// Public entry that closes only the child dialog, not this form.
        /// </summary>
        public void CascadedClose()
        {
            CloseChildDialog();
        }

        #endregion

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            // Hands the list held in ru.lvw to ru.Clearlvw.
            ru.Clearlvw(ru.lvw);
        }

        public DialogResult OpenDialog(Form aForm)
        {
            // Any earlier child is closed first, so ChildDialog tracks at most one open dialog;
            // ShowDialog(this) blocks until the child closes and returns its result.
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
      
        }
    }
}
