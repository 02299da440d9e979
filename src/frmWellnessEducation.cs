/*
 * Runs a modal dialog that adds, edits or views one patient education entry, and exchanges its
 * data with callers through static clsWellness fields. On Load it creates the clsRPMSUtil helper,
 * clears the OK and cancel flags, fills the two code combo boxes and adds the list view columns.
 * It then picks add, edit or view mode from clsWellness flags and copies the stored values into
 * the controls. Each picker button sets static clsSearch fields, opens frmSearch through
 * OpenDialog as the single tracked child, and copies any chosen row into a one-row list view. OK
 * checks the required fields and writes the controls back to clsWellness; any other close asks for
 * confirmation unless the form is in view mode.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace GalvoZa.BehavioralHealthC
{
    public partial class frmWellnessEducation : System.Windows.Forms.Form
    {
        /// <summary>
        /// The form is built in two steps: the designer controls are created first, then the
        /// handlers that the designer does not wire are attached.
        /// </summary>
        public frmWellnessEducation()
        {
            // This has to come before AddEventHandlers, because that method subscribes to controls
            // that only exist once InitializeComponent has created them.
            InitializeComponent();
            AddEventHandlers();
        }
        /// <summary>
        /// Wires the handlers that InitializeComponent leaves out: mouse-down on three of the list
        /// views, the form-level activity timers, FormClosing, the character filters on the goal,
        /// comment and time boxes, and validation of the time box.
        /// </summary>
        private void AddEventHandlers()
        {
            lvwEducationTopic.MouseDown += lvwEducationTopic_MouseDown;
            lvwEducationCPTCode.MouseDown += lvwEducationCPTCode_MouseDown;
            lvwEducationReadiness.MouseDown += lvwEducationReadiness_MouseDown;
            MouseDown += frmWellnessEducation_MouseDown;
            // The designer sets KeyPreview to true, so this form-level KeyPress sees keys typed
            // into child controls as well as keys sent to the form itself.
            KeyPress += frmWellnessEducation_KeyPress;
            this.FormClosing += new FormClosingEventHandler(frmWellnessEducation_FormClosing);
            txtEduGoal.KeyPress += new KeyPressEventHandler(txtEduGoal_KeyPress);
            txtEducationComment.KeyPress += new KeyPressEventHandler(txtEducationComment_KeyPress);
            txtEducationTime.KeyPress += new KeyPressEventHandler(txtEducationTime_KeyPress);
            this.txtEducationTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtEducationTime_Validating);
        }

        /// <summary>
        /// Passes the readiness list view and the shared Clear menu item to ru, so that a later
        /// tsmDelete_Click acts on the list view ru holds.
        /// </summary>
        private void lvwEducationReadiness_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwEducationReadiness, tsmDelete);
        }

        /// <summary>
        /// Runs on every close path: the Cancel button, Escape (cmdEduCancel is the CancelButton),
        /// the window close box and the Close call in cmdEduOK_Click.
        /// </summary>
        private void frmWellnessEducation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // bWellnessOK is true only after a successful OK, so a close that comes from OK skips
            // the prompt and leaves bWellnessCancel false.
            if (!clsWellness.bWellnessOK)
            {
                // In view mode nothing can have been changed, so the form closes without a prompt
                // and without setting bWellnessCancel.
                if (!clsWellness.bViewMode)
                {
                    DialogResult response = MessageBox.Show("Canceling will lose all unsaved data, Continue?", "Continue?", MessageBoxButtons.YesNo);
                    if (response == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;   // Cancel the close event
                        return;
                    }
                    // Tells the caller that the user confirmed throwing away this entry.
                    clsWellness.bWellnessCancel = true;  // Cancel 
                }
            }
            // Any open search dialog is closed along with this form, unless the user chose No
            // above.
            CloseChildDialog();
        }

        /// <summary>
        /// Stamps the shared activity time on every key press. With KeyPreview on, typing in any
        /// field counts.
        /// </summary>
        private void frmWellnessEducation_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// This fires only for clicks on the form's own surface, not for clicks on its child
        /// controls. It updates the same activity time as the key handler.
        /// </summary>
        private void frmWellnessEducation_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void lvwEducationTopic_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwEducationTopic, tsmDelete);

        }
        private void lvwEducationCPTCode_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwEducationCPTCode, tsmDelete);

        }
        /// <summary>
        /// Marks six punctuation keys as handled, so they never reach the goal text box.
        /// </summary>
        private void txtEduGoal_KeyPress(object sender, KeyPressEventArgs e)
        {

            //REF: FileMan Format Code table
            if (e.KeyChar == '^') e.Handled = true; 
            if (e.KeyChar == '*') e.Handled = true;
            if (e.KeyChar == '~') e.Handled = true; 
            if (e.KeyChar == '|') e.Handled = true; 
            if (e.KeyChar == ';') e.Handled = true;
            if (e.KeyChar == '@') e.Handled = true;

        }
        /// <summary>
        /// Uses the same six-character filter as the goal box, applied to the comment field.
        /// </summary>
        private void txtEducationComment_KeyPress(object sender, KeyPressEventArgs e)
        {
            //REF: FileMan Format Code table
            if (e.KeyChar == '^') e.Handled = true;
            if (e.KeyChar == '*') e.Handled = true;
            if (e.KeyChar == '~') e.Handled = true;
            if (e.KeyChar == '|') e.Handled = true;
            if (e.KeyChar == ';') e.Handled = true;
            if (e.KeyChar == '@') e.Handled = true;

        }
        /// <summary>
        /// Handles the time box's Validating event. An empty box is allowed here, because
        /// cmdEduOK_Click reports a missing time on its own.
        /// </summary>
        private void txtEducationTime_Validating(object sender, System.EventArgs e)
        {
            string sTmp = txtEducationTime.Text;
            if (string.IsNullOrEmpty(sTmp))
            {
                return;
            }
            // The KeyPress filter together with MaxLength 4 keeps typed input to at most four
            // digits, so this message mainly covers text that got in by some other route.
            bool b = ru.IsNumeric(sTmp);
            if (!b)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
                return;
            }
            // The value can be at most four digits, so Convert.ToInt32 stays within range. For
            // example, "0000" converts to 0 and is cleared here, while "0015" converts to 15 and
            // is accepted.
            if (Convert.ToInt32(sTmp) == 0)
            {
                MessageBox.Show("Value must be greater than 0", "Invalid Value", MessageBoxButtons.OK);
                txtEducationTime.Text = "";
                // Puts the cursor back in the now-empty box so the user can type again.
                txtEducationTime.Select();
                return;
            }
        }
        /// <summary>
        /// Lets digits and control characters (Backspace, for example) through and swallows every
        /// other key. The empty branches exist only so those two cases fall through unchanged.
        /// </summary>
        private void txtEducationTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
            }
            else if (Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Creates the helper only if none is set yet, so a clsRPMSUtil already assigned through
        /// the public ru property is kept.
        /// </summary>
        private void InitializeClasses()
        {
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }
        /// <summary>
        /// The order of these steps matters. ru has to exist before LoadTables calls it, and the
        /// flags have to be reset before CheckMode, because AddMode may close the form straight
        /// away.
        /// </summary>
        private void frmWellnessEducation_Load(System.Object sender, System.EventArgs e)
        {
            InitializeClasses();
            // Both flags are static and may still hold values from an earlier use of this dialog,
            // so they are cleared on every load.
            clsWellness.bWellnessCancel = false;
            clsWellness.bWellnessOK = false;
            LoadTables();
            LoadColumnHeaders();
            CheckMode();
        }
        /// <summary>
        /// Fills both combo boxes from the same file, "9002011.05". Only the field number differs:
        /// ".08" for level of understanding and ".11" for status.
        /// </summary>
        private void LoadTables()
        {
            LoadLevelOfUnderstandingTable("9002011.05", ".08");
            LoadEducationStatusTable("9002011.05", ".11");

        }

        /// <summary>
        /// Empties the topic and CPT lists and the text fields. Unlike AddMode, it leaves the
        /// readiness and provider lists as they are.
        /// </summary>
        private void ClearEducationTopic()
        {
            lvwEducationTopic.Items.Clear();
            lvwEducationCPTCode.Items.Clear();
            txtEduGoal.Text = "";
            cbEduStatus.Text = "";
            txtEducationTime.Text = "";
            cbEduLevelofUnderstanding.Text = "";
            txtEducationComment.Text = "";
        }

        /// <summary>
        /// If more than one flag is set, add mode wins over edit, and edit wins over view. If no
        /// flag is set, no mode method runs and the controls keep their designer defaults.
        /// </summary>
        private void CheckMode()
        {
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

        /// <summary>
        /// Hands the combo box together with the file and field numbers to ru, which fills its
        /// items.
        /// </summary>
        private void LoadLevelOfUnderstandingTable(string sFile, string sField)
        {
            ru.GetSetOfCodes(cbEduLevelofUnderstanding, sFile, sField);
        }

        private void LoadEducationStatusTable(string sFile, string sField)
        {
            ru.GetSetOfCodes(cbEduStatus, sFile, sField);
        }

        /// <summary>
        /// The helper used by the search, list view and code-table calls. It stays null until Load
        /// runs InitializeClasses.
        /// </summary>
        public clsRPMSUtil ru { get; set; }

        public bool bEditEducationTopic { get; set; }

        /// <summary>
        /// The one modal child currently tracked by OpenDialog, or null. It lets this form close an
        /// open search dialog when it closes itself.
        /// </summary>
        public Form ChildDialog { get; set; }

        /// <summary>
        /// Columns are rebuilt on every load. Column 0, width 0, holds the hidden record number
        /// (the item text) and column 1 shows the name. SaveEducationTopic relies on this layout
        /// when it reads Items[0].Text and SubItems[1].
        /// </summary>
        private void LoadColumnHeaders()
        {
            lvwEducationTopic.Columns.Clear();
            lvwEducationTopic.Columns.Add("BMXIEN", 0);
            lvwEducationTopic.Columns.Add("Education Topic", 225);
            lvwEducationTopic.Columns.Add("", 0);

            lvwEducationCPTCode.Columns.Clear();
            lvwEducationCPTCode.Columns.Add("BMXIEN", 0);
            lvwEducationCPTCode.Columns.Add("CPT Code", 100);
            lvwEducationCPTCode.Columns.Add("", 0);

            lvwEducationReadiness.Columns.Clear();
            lvwEducationReadiness.Columns.Add("BMXIEN", 0);
            lvwEducationReadiness.Columns.Add("Readiness", 225);
            lvwEducationReadiness.Columns.Add("", 0);

            // The provider list gets only two columns, the hidden number and the visible name,
            // which is all SaveEducationTopic reads from it.
            lvwEducationProvider.Columns.Clear();
            lvwEducationProvider.Columns.Add("BMXIEN", 0);
            lvwEducationProvider.Columns.Add("Provider", 150);
        }

        /// <summary>
        /// Clears every entry field and then opens the topic search at once, so a new entry always
        /// starts by choosing a topic.
        /// </summary>
        private void AddMode()
        {
            lvwEducationTopic.Items.Clear();
            lvwEducationCPTCode.Items.Clear();
            lvwEducationReadiness.Items.Clear();
            txtEduGoal.Text = "";
            cbEduStatus.Text = "";
            txtEducationTime.Text = "";
            cbEduLevelofUnderstanding.Text = "";
            txtEducationComment.Text = "";
            EnableEducationTopics();
            bEditEducationTopic = false;
            SelectEducationTopic();
            // bSearchCancelled is true only when the search dialog returned Cancel. Closing a
            // search without choosing anything in some other way leaves the form open with an
            // empty topic.
            if (bSearchCancelled)
            {
                // No education topic chosen, exit window
                DialogResult = DialogResult.Cancel;
                Close();
            }
            // A provider already held in clsWellness is shown in the provider list before the user
            // chooses one.
            if (!string.IsNullOrEmpty(clsWellness.sEduProviderIEN))
            {
                lvwEducationProvider.Items.Clear();
                ListViewItem itmX = new ListViewItem(clsWellness.sEduProviderIEN);
                itmX.SubItems.Add(clsWellness.sEduProvider);
                lvwEducationProvider.Items.Add(itmX);
            }

        }
        /// <summary>
        /// Copies the stored clsWellness values into the editable controls. The topic list gets the
        /// record number as item text and the name as sub-item 1.
        /// </summary>
        private void EditMode()
        {
            lvwEducationTopic.Items.Clear();
            lvwEducationTopic.Items.Add(clsWellness.sEduIEN);
            lvwEducationTopic.Items[0].SubItems.Add(clsWellness.sEdu);
            txtEducationTime.Text = clsWellness.sEduTimeSpent;
            cbEduLevelofUnderstanding.Text = clsWellness.sEduLou;
            txtEducationComment.Text = clsWellness.sEduComment;
            lvwEducationReadiness.Items.Clear();
            // Readiness and CPT store only text, so the same string is used as both the item text
            // and sub-item 1. SaveEducationTopic reads sub-item 1 and so gets the same text back.
            lvwEducationReadiness.Items.Add(clsWellness.sEduReadiness);
            lvwEducationReadiness.Items[0].SubItems.Add(clsWellness.sEduReadiness);
            lvwEducationCPTCode.Items.Clear();
            lvwEducationCPTCode.Items.Add(clsWellness.sEduCPT);
            lvwEducationCPTCode.Items[0].SubItems.Add(clsWellness.sEduCPT);
            cbEduStatus.Text = clsWellness.sEduStatus;
            txtEduGoal.Text = clsWellness.sEduGoal;
            // Individual is set first, so any stored value other than "G" (null or empty included)
            // shows as Individual.
            rbIndividual.Checked = true;
            if (clsWellness.sEduIG == "G")
            {
                rbGroup.Checked = true;
            }
            if (!string.IsNullOrEmpty(clsWellness.sEduProviderIEN))
            {
                lvwEducationProvider.Items.Clear();
                ListViewItem itmX = new ListViewItem(clsWellness.sEduProviderIEN);
                itmX.SubItems.Add(clsWellness.sEduProvider);
                lvwEducationProvider.Items.Add(itmX);
            }
        }
        /// <summary>
        /// Disables the group box and each input control, then fills them in the same way as
        /// EditMode.
        /// </summary>
        private void ViewMode()
        {
            // Disabling the group box already disables every control inside it. The separate lines
            // below set each control's own Enabled value as well.
            gbEducation.Enabled = false;
            lvwEducationCPTCode.Enabled = false;
            lvwEducationTopic.Enabled = false;
            cbEduLevelofUnderstanding.Enabled = false;
            cbEduStatus.Enabled = false;
            txtEducationComment.Enabled = false;
            txtEducationTime.Enabled = false;
            txtEduGoal.Enabled = false;
            rbGroup.Enabled = false;
            rbIndividual.Enabled = false;
            lvwEducationProvider.Enabled = false;
            cmdEducationProvider.Enabled = false;

            lvwEducationTopic.Items.Clear();
            lvwEducationTopic.Items.Add(clsWellness.sEduIEN);
            lvwEducationTopic.Items[0].SubItems.Add(clsWellness.sEdu);
            lvwEducationReadiness.Items.Clear();
            lvwEducationReadiness.Items.Add(clsWellness.sEduReadiness);
            lvwEducationReadiness.Items[0].SubItems.Add(clsWellness.sEduReadiness);
            txtEducationTime.Text = clsWellness.sEduTimeSpent;
            cbEduLevelofUnderstanding.Text = clsWellness.sEduLou;
            txtEducationComment.Text = clsWellness.sEduComment;
            lvwEducationCPTCode.Items.Clear();
            lvwEducationCPTCode.Items.Add(clsWellness.sEduCPT);
            lvwEducationCPTCode.Items[0].SubItems.Add(clsWellness.sEduCPT);
            cbEduStatus.Text = clsWellness.sEduStatus;
            txtEduGoal.Text = clsWellness.sEduGoal;
            rbIndividual.Checked = true;
            if (clsWellness.sEduIG == "G")
            {
                rbGroup.Checked = true;
            }
            if (!string.IsNullOrEmpty(clsWellness.sEduProviderIEN))
            {
                lvwEducationProvider.Items.Clear();
                ListViewItem itmX = new ListViewItem(clsWellness.sEduProviderIEN);
                itmX.SubItems.Add(clsWellness.sEduProvider);
                lvwEducationProvider.Items.Add(itmX);
            }
        }

        /// <summary>
        /// Enables the topic, CPT, readiness and text inputs and both buttons. The provider
        /// controls keep whatever state they already had.
        /// </summary>
        private void EnableEducationTopics()
        {
            lvwEducationCPTCode.Enabled = true;
            lvwEducationTopic.Enabled = true;
            cmdEducationCPTCode.Enabled = true;
            cmdEducationTopic.Enabled = true;
            // When the shared data mode is "Add", this also sets clsWellness.bAddMode, so the add
            // flag gets set from here as well as being read by CheckMode.
            if (clsSystemVariables.DataMode == "Add")
            {
                clsWellness.bAddMode = true;
                cmdEducationTopic.Enabled = true;
            }
            lvwEducationReadiness.Enabled = true;
            cmdEducationReadiness.Enabled = true;
            cbEduLevelofUnderstanding.Enabled = true;
            cbEduStatus.Enabled = true;
            txtEducationComment.Enabled = true;
            txtEducationTime.Enabled = true;
            txtEduGoal.Enabled = true;
            cmdEduOK.Enabled = true;
            cmdEduCancel.Enabled = true;

        }

        /// <summary>
        /// Starts out false. Only cmdEducationTopic_Click resets it before a search, and only
        /// SelectEducationTopic sets it to true.
        /// </summary>
        bool _bSearchCancelled = false;
        public bool bSearchCancelled
        {
            get { return _bSearchCancelled; }
            set { _bSearchCancelled = value; }
        }

        /// <summary>
        /// The flag is cleared first, so a search cancelled earlier does not affect this one.
        /// </summary>
        private void cmdEducationTopic_Click(System.Object sender, System.EventArgs e)
        {
            bSearchCancelled = false;
            SelectEducationTopic();
        }
        /// <summary>
        /// The static clsSearch fields act as the parameter block for frmSearch and are all set
        /// before the dialog is built. The result is read back from clsSearch after the modal
        /// dialog returns.
        /// </summary>
        private void SelectEducationTopic()
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 9999999.09;
            clsSearch.sIndex = "";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Education Topic";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchTitle = "Education Topic";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,3)";
            clsSearch.sPatientRelated = "P";
            // Every search passes the current patient number as the search entry.
            clsSearch.nEntry = clsPatient.nPatIEN;
            frmSearch aForm = new frmSearch();
            OpenDialog(aForm);
            // The Cancel result is checked before bItemSelected, so a cancelled search never adds
            // a row, whatever bItemSelected holds.
            if (aForm.DialogResult == DialogResult.Cancel)
            {
                bSearchCancelled = true;
            }
            else if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwEducationTopic, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

        }

        /// <summary>
        /// Opens a search with two columns, code and description, for the CPT list. The row is
        /// added only when clsSearch reports that an item was selected.
        /// </summary>
        private void cmdEducationCPTCode_Click(System.Object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 81;
            clsSearch.sIndex = "";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 2;
            clsSearch.sSearchListViewHeader1 = "CPT Code";
            clsSearch.nSearchListViewHeader1Width = 100;
            clsSearch.sSearchListViewHeader2 = "Description";
            clsSearch.nSearchListViewHeader2Width = 200;
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,5)";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "CPT Code";
            frmSearch aForm = new frmSearch();
            OpenDialog(aForm);
            // Clears the shared search date after the dialog returns, so the value does not carry
            // over into the next search that reads clsSearch.
            clsSearch.sSearchDate = "";
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwEducationCPTCode, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

        }
        /// <summary>
        /// Checks topic, level of understanding and time, in that order, and shows only the first
        /// one that is missing. Readiness, status, goal, comment, CPT and provider are optional.
        /// </summary>
        private void cmdEduOK_Click(System.Object sender, System.EventArgs e)
        {
            if (lvwEducationTopic.Items.Count == 0)
            {
                MessageBox.Show("You have not selected an Education Topic", "Required", MessageBoxButtons.OK);
            }
            else if (cbEduLevelofUnderstanding.Text == "")
            {
                MessageBox.Show("You have not selected a Level of Understanding", "Required", MessageBoxButtons.OK);
            }
            else if (txtEducationTime.Text == "")
            {
                MessageBox.Show("You have not entered a Time", "Required", MessageBoxButtons.OK);
            }
            else
            {
                // DialogResult and bWellnessOK must be set before Close(). FormClosing reads
                // bWellnessOK, and only false shows the confirmation prompt and sets
                // bWellnessCancel; under Mono setting DialogResult already raises FormClosing, so
                // bWellnessOK comes first. SaveEducationTopic also has to run before Close so
                // clsWellness holds the entries when the caller resumes.
                clsWellness.bWellnessOK = true;
                DialogResult = DialogResult.OK;
                clsWellness.bEduEdited = true;
                SaveEducationTopic();
                Close();
            }
        }
        /// <summary>
        /// Close raises FormClosing, which asks for confirmation because bWellnessOK is still
        /// false.
        /// </summary>
        private void cmdEduCancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Precondition: the topic list has at least one item, which cmdEduOK_Click checks before
        /// calling this. Empty optional lists give null for readiness and provider and an empty
        /// string for CPT.
        /// </summary>
        private void SaveEducationTopic()
        {
            string sIEN = lvwEducationTopic.Items[0].Text;
            string sEducationTopic = lvwEducationTopic.Items[0].SubItems[1].Text;
            string sTime = txtEducationTime.Text;
            string sReadiness = null;
            if (lvwEducationReadiness.Items.Count > 0)
            {
                sReadiness = lvwEducationReadiness.Items[0].SubItems[1].Text;
            }
            string sLOU = cbEduLevelofUnderstanding.Text;
            string sComment = txtEducationComment.Text;
            string sCPT = "";
            if (lvwEducationCPTCode.Items.Count > 0)
            {
                sCPT = lvwEducationCPTCode.Items[0].SubItems[1].Text;
            }
            string Status = cbEduStatus.Text;
            string sGoal = txtEduGoal.Text;
            // Stored as "I" unless the Group radio button is checked. Both radio buttons start
            // hidden, and rbIndividual is checked by default in the designer.
            string sIG = "I";
            if (rbGroup.Checked)
            {
                sIG = "G";
            }
            string sProviderIEN = null;
            string sProvider = null;
            if (lvwEducationProvider.Items.Count > 0)
            {
                sProviderIEN = lvwEducationProvider.Items[0].Text;
                sProvider = lvwEducationProvider.Items[0].SubItems[1].Text;
            }
            // Every field is overwritten, including with null, so values left in clsWellness by an
            // earlier entry do not survive a save.
            clsWellness.sEduIEN = sIEN;
            clsWellness.sEdu = sEducationTopic;
            clsWellness.sEduTimeSpent = sTime;
            clsWellness.sEduReadiness = sReadiness;
            clsWellness.sEduLou = sLOU;
            clsWellness.sEduComment = sComment;
            clsWellness.sEduCPT = sCPT;
            clsWellness.sEduStatus = Status;
            clsWellness.sEduGoal = sGoal;
            clsWellness.sEduIG = sIG;
            clsWellness.sEduProviderIEN = sProviderIEN;
            clsWellness.sEduProvider = sProvider;
        }
        /// <summary>
        /// Searches the provider file through the "AK.PROVIDER" index, with no M screen, and puts
        /// the chosen provider in the provider list.
        /// </summary>
        private void cmdEducationProvider_Click(System.Object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Education Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Education Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwEducationProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

        }
        /// <summary>
        /// Searches for a readiness-to-learn value and, like the CPT search, clears the shared
        /// search date after the dialog returns.
        /// </summary>
        private void cmdEducationReadiness_Click(System.Object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;
            clsSearch.nFile = 99999.15;
            clsSearch.sIndex = "";
            clsSearch.nField1 = 0.01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Readiness to Learn";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,3)";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "Readiness to Learn";
            OpenDialog(new frmSearch());
            clsSearch.sSearchDate = "";
            if (clsSearch.bItemSelected)
            {
                ru.AddToListView(lvwEducationReadiness, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        /// <summary>
        /// Attached by OpenDialog to each child search form. When a timeout shutdown is under way,
        /// this form follows its child and closes.
        /// </summary>
        private void aForm_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (clsSystemVariables.bTimeOutShutdown)
            {
                // BeginInvoke queues Close on the message loop instead of calling it inside the
                // child's FormClosed event, so this form closes only after the child has finished
                // closing.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Closes the tracked child, if there is one, and clears the reference, so a second call
        /// does nothing.
        /// </summary>
        public void CloseChildDialog()
        {
            if (ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }
        /// <summary>
        /// The public entry point for closing this form's child search dialog from outside.
        /// </summary>
        public void CascadedClose()
        {
            CloseChildDialog();
        }

        /// <summary>
        /// Clears the list view held in ru.lvw, not a list view chosen here. Which one that is
        /// depends on the earlier DoMouseDownLvw call.
        /// </summary>
        private void tsmDelete_Click(object sender, System.EventArgs e)
        {
            ru.Clearlvw(ru.lvw);

        }
        /// <summary>
        /// Only one child is tracked at a time: any earlier one is closed before the new form is
        /// stored, hooked for timeout shutdown and shown modally with this form as owner.
        /// </summary>
        public DialogResult OpenDialog(System.Windows.Forms.Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog((System.Windows.Forms.IWin32Window)this);
        }

    }

}
