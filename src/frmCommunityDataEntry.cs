/*
 * Drives one administrative/community activity record through add, edit and view modes. Record
 * data comes from five RPC-named fetches that leave tables in clsSystemVariables.dsDataSet; those
 * tables are copied into single-value list views, combos, text boxes and multi-row lists. User
 * picks come back from a modal frmSearch configured through clsSearch statics. Saving gathers the
 * controls into ce, sends them with ce.SaveCommunityActivity, reloads from the returned record id
 * and closes. Most shared state is static: clsSystemVariables.DataMode selects the mode, dTimer is
 * refreshed on activity, and clsCommunityDataEntry.sAmhRec carries the record id between load,
 * save and reload. Search, free-text and edit dialogs all open through OpenDialog, so one child is
 * tracked and a timeout that closes it also closes this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC {
    /// <summary>
    /// A Windows Forms form whose helper objects sit in settable properties, so a caller can supply
    /// them before Load; InitializeClasses creates whichever are still null. The control fields and
    /// InitializeComponent are at the end of the class, and the constructor needs
    /// InitializeComponent to run before any handler wiring.
    /// </summary>
    public class frmCommunityDataEntry : System.Windows.Forms.Form {

        #region " Properties "

        /// <summary>
        /// Nearly every handler goes through this object: searches add rows with AddToListView,
        /// dates are converted with VBDateConvertertoIFM, loader failures go to GenericError, and
        /// the clipboard helpers run here. The paste, cut and copy handlers pass ru.rtb and the
        /// Clear menu passes ru.lvw. Those properties are read back from this same instance, so
        /// replacing ru while the form is open would drop whatever the mouse-down helpers recorded.
        /// </summary>
        public clsRPMSUtil ru {
            get { return this._Ru; }
            set { this._Ru = value; }
        }
        private clsRPMSUtil _Ru = null;

        /// <summary>
        /// Each loader calls rd.CheckTable with an RPC string and a table name, then reads that
        /// table from clsSystemVariables.dsDataSet. rd therefore has to exist before
        /// GetCommunityDataEntryForm or Load starts fetching; InitializeClasses makes sure of that.
        /// </summary>
        internal clsRPMSData rd {
            get { return this._Rd; }
            set { this._Rd = value; }
        }
        private clsRPMSData _Rd = null;

        #region gotIt
        /// <summary>
        /// Holds the values and the three fixed-size payload arrays (sPa, sPOV,
        /// sSecondaryProviders) that SaveCommunityData fills and passes to SaveCommunityActivity.
        /// The instance lives as long as the form, which is why the arrays are cleared before every
        /// save.
        /// </summary>
        public clsCommunityDataEntry ce {
            get { return this._Ce; }
            set { this._Ce = value; }
        }
        private clsCommunityDataEntry _Ce = null;
        #endregion 

        #region gotIt
        /// <summary>
        /// Used only on the save path. When the server reply starts with "0", SaveCommunityData
        /// passes the reply text to er.StoreError.
        /// </summary>
        public clsError er {
            get { return this._Er; }
            set { this._Er = value; }
        }
        private clsError _Er = null;
        #endregion 

        #region gotIt
        public clsEditListView el
        {
          get { return this._El; }
          set { this._El = value; }
        }
        private clsEditListView _El = null;
        #endregion 

        #region gotIt
        /// <summary>
        /// Written only by CheckRequiredFields and read right after it in cmdCommSave_Click. Its
        /// value between saves carries no meaning, because each check resets it to true first.
        /// </summary>
        public bool bRequiredData {
            get { return this._bRequiredData; }
            set { this._bRequiredData = value; }
        }
        private bool _bRequiredData = false;
        #endregion 

        #region gotIt
        /// <summary>
        /// Starts false and is set true only in cmdCommSave_Click after a save with no error flag.
        /// FormClosing uses it to skip the unsaved-data prompt.
        /// </summary>
        public bool bSaved {
            get { return this._bSaved; }
            set { this._bSaved = value; }
        }
        private bool _bSaved = false;
        #endregion 

        /// <summary>
        /// The single modal dialog this form is currently showing. OpenDialog sets it and
        /// CloseChildDialog closes it and sets it back to null, so a null value means no child is
        /// open.
        /// </summary>
        public System.Windows.Forms.Form ChildDialog {
            get { return this._childDialog; }
            set { this._childDialog = value; }
        }
        private System.Windows.Forms.Form _childDialog = null;

        #endregion 

        #region " Constructor "

        /// <summary>
        /// InitializeComponent must run first. The handler wiring that follows subscribes to events
        /// on control fields that are null until the designer code creates them, and swapping the
        /// two calls would throw NullReferenceException.
        /// </summary>
        public frmCommunityDataEntry() {
            InitializeComponent();
            AddEventHandlers();
        }

        #endregion 

        #region " Event Handlers "

        /// <summary>
        /// These subscriptions are made in code, in addition to the ones InitializeComponent makes.
        /// Each event is subscribed once; subscribing the same event in both places would run its
        /// handler twice per event, for example showing the zero-time message twice.
        /// </summary>
        private void AddEventHandlers()
        {
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCommunityDataEntry_FormClosing);
            this.lvwCommProvider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwCommProvider_MouseDown);
            this.lvwTypeofContact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwTypeofContact_MouseDown);
            this.lvwCommEncLoc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwCommEncLoc_MouseDown);
            this.lvwCommunityofService.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwCommunityofService_MouseDown);
            this.lvwCommActivityCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwCommActivityCode_MouseDown);
            this.lvwLocalServiceSite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwLocalServiceSite_MouseDown);
            this.lvwClinic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwClinic_MouseDown);
            // There are two methods named txtCommActivityTime_Validating. The CancelEventHandler
            // delegate binds to the one taking CancelEventArgs, which is what lets that handler
            // set e.Cancel and keep focus in the box.
            this.txtCommActivityTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtCommActivityTime_Validating);
            this.rtbNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbNotes_KeyPress);
            this.rtbNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbNotes_MouseDown);
            this.rtbNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbNotes_KeyDown);
            // The form's own MouseDown fires only for clicks on the form surface itself, not on
            // its child controls. Clicks inside lists and the notes box refresh the timer only if
            // their own handlers do so.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmCommunityDataEntry_MouseDown);
            // KeyPress on the form combined with KeyPreview = true, set in InitializeComponent, is
            // what lets one handler see keys typed into any child control.
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCommunityDataEntry_KeyPress);
        }

        /// <summary>
        /// Ctrl+V is routed through the shared paste helper instead of the box's native paste. The
        /// clipboard is then emptied, so the same content cannot be pasted twice.
        /// </summary>
        private void rtbNotes_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.Control && (e.KeyCode == Keys.V)))
            {
                // The box is passed as ru.rtb, the one the helper holds, rather than as rtbNotes
                // directly.
                this.ru.DoPaste(this.ru.rtb);
                // Marking the key handled stops the RichTextBox from running its own paste as
                // well. Without it, the text would be inserted twice: once by the helper and once
                // natively.
                e.Handled = true;
                System.Windows.Forms.Clipboard.Clear();
            }
        }

        /// <summary>
        /// Cancelling keeps focus in the box until the zero is gone. An empty box passes, and the
        /// required-field check catches it at save.
        /// </summary>
        private void txtCommActivityTime_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The comparison is on the exact text, so an empty box is not caught here. The box's
            // MaxLength of 4 and its digits-only KeyPress filter limit what can reach this check.
            if ((this.txtCommActivityTime.Text == "0"))
            {
                System.Windows.Forms.MessageBox.Show("Activity Time cannot be zero", "Cannot be zero", System.Windows.Forms.MessageBoxButtons.OK);
                // The box is emptied before e.Cancel is set, so focus stays on an empty field
                // rather than on the rejected zero.
                this.txtCommActivityTime.Text = "";
                this.txtCommActivityTime.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees every key typed anywhere in the form and keeps the shared
        /// activity timestamp current.
        /// </summary>
        private void frmCommunityDataEntry_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Several handlers refresh this timestamp. Any timeout logic reads it elsewhere.
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void frmCommunityDataEntry_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same timer refresh as the KeyPress handler, for clicks on the bare form surface.
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        /// <summary>
        /// These characters are dropped as they are typed. "^" and "~" act as separators in the
        /// strings this form sends and parses. Pasted text is handled by the paste helper and by
        /// ReplaceInvalidCharacters before saving.
        /// </summary>
        private void rtbNotes_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Each test sets e.Handled, which stops the character from reaching the box. The
            // checks are independent, but a KeyChar is a single character, so at most one of them
            // matches on any keystroke.
            if ((e.KeyChar == '^'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '*'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '~'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '|'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == ';'))
            {
                e.Handled = true;
            }
        }

        private void cmdGroupClose_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-data prompt there applies to the Close
            // button as well as to the window's close box.
            this.Close();
        }

        /// <summary>
        /// No prompt when closing after a timeout, in View mode, or after a successful save. In
        /// those cases any open child dialog is closed first.
        /// </summary>
        private void frmCommunityDataEntry_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The timeout check comes first, so an automatic shutdown never waits on a Yes/No
            // prompt, whatever the mode or saved state.
            if (clsSystemVariables.bTimeOutShutdown)
            {
                this.CloseChildDialog();
            }
            else if ((clsSystemVariables.DataMode == "View"))
            {
                this.CloseChildDialog();
            }
            else if (this.bSaved)
            {
                this.CloseChildDialog();
            }
            else
            {
                // Answering No cancels the close. Answering Yes closes without closing the child
                // dialog here.
                System.Windows.Forms.DialogResult r =  System.Windows.Forms.MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", System.Windows.Forms.MessageBoxButtons.YesNo);
                // Any answer other than No lets the close go ahead. With YesNo buttons, that means
                // Yes.
                if ((r == System.Windows.Forms.DialogResult.No))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each helper object is created only when none was assigned from outside, so a caller may
        /// supply its own before showing the form.
        /// </summary>
        private void InitializeClasses() {
            // The checks make the method safe to call twice. Load calls it and
            // GetCommunityDataEntryForm calls it too, and whichever runs first creates the objects
            // while the second call keeps them.
            if (this.ce == null) this.ce = new clsCommunityDataEntry();
            if (this.el == null) this.el = new clsEditListView();
            if (this.er == null) this.er = new clsError();
            if (this.rd == null) this.rd = new clsRPMSData();
            if (this.ru == null) this.ru = new clsRPMSUtil();
        }

        /// <summary>
        /// Load runs after any call to GetCommunityDataEntryForm made before Show. In Edit mode it
        /// therefore only enables the controls and keeps the data already loaded.
        /// </summary>
        private void frmCommunityDataEntry_Load(object sender, System.EventArgs e) {
            // This must come before CheckDataMode. In Add mode, LoadTables and PopulateDefaults
            // call methods on ru, which is null until InitializeClasses creates it.
            InitializeClasses();
            // In Add mode this clears the form, loads the code sets and adds the current user as
            // primary provider.
            this.CheckDataMode(clsSystemVariables.DataMode);
            // The left status label shows clsPatient.sPatstat as it stands when the form loads;
            // nothing else in the form updates it.
            this.LoadStatusBar(clsPatient.sPatstat);
            // Column headers are rebuilt on load. The Get* loaders also rebuild their own headers
            // after filling rows.
            this.LoadColumnHeaders();
            // The title embeds the mode twice. With DataMode "Add", it reads
            // "Administrative/Community Activity Data Entry - Add Administrative/Community Data".
            this.Text = "Administrative/Community Activity Data Entry - " + clsSystemVariables.DataMode + " Administrative/Community Data";
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        /// <summary>
        /// A mode other than these three leaves every group box disabled, as set in the designer.
        /// </summary>
        private void CheckDataMode(string sDm) {
            // The mode strings are compared exactly and are case-sensitive, so "edit" would match
            // none of the branches.
            if ((sDm == "Edit")) {
                this.EnableDataEntry();
            }
            else if ((sDm == "Add")) {
                // In Add mode the order matters. The form is cleared before the combos are filled
                // and the default provider is added, and PopulateDefaults comes last so ClearForm
                // cannot wipe the provider row it adds.
                this.ClearForm();
                this.LoadTables();
                this.EnableDataEntry();
                this.PopulateDefaults();
            }
            else if ((sDm == "View")) {
                // View mode fetches nothing here. Any data shown must have been loaded by a call
                // to GetCommunityDataEntryForm before the form was shown.
                this.EnableViewMode();
            }
        }
            
        /// <summary>
        /// Only buttons and the notes box are locked. The group boxes stay as designed, which is
        /// disabled.
        /// </summary>
        private void EnableViewMode() {
            // Besides disabling Save, View mode also changes FormClosing: it closes without the
            // unsaved-data prompt.
            this.cmdCommPOVAdd.Enabled = false;
            this.cmdCommPreventionActivitiesAdd.Enabled = false;
            this.cmdCommPreventionActivitiesDelete.Enabled = false;
            this.cmdCommSave.Enabled = false;
            this.cmdCommSecondaryProvidersAdd.Enabled = false;
            this.cmdCommSecondaryProvidersDelete.Enabled = false;

            this.cmdCommPOVDelete.Enabled = false;
            this.cmdCommPOVEdit.Enabled = false;
            // ReadOnly, rather than Enabled = false, keeps the notes selectable and scrollable
            // while blocking edits.
            this.rtbNotes.ReadOnly = true;
        }

        /// <summary>
        /// The current user becomes the primary provider for new entries.
        /// </summary>
        private void PopulateDefaults() {
            // Automatically add the primary provider when clicking 'Add'
            this.ru.AddPrimaryProvider(this.lvwCommProvider,clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
        }

        private void ClearForm() {
            // ClearForm is the entry point used by Add mode and by GetCommunityDataEntryForm. All
            // the clearing lives in ClearCommunityInformation.
            this.ClearCommunityInformation();
        }
            
        private void EnableDataEntry() {
            // Only the four group boxes and Save are switched on. cbTarget stays disabled from the
            // designer until a prevention activity is added, and the prevention Edit button
            // follows that list's selection handler.
            this.gbCommPov.Enabled = true;
            this.gbCommPreventionActivities.Enabled = true;
            this.gbCommSecondaryProviders.Enabled = true;
            this.gbCommunityEntry.Enabled = true;
            this.gbNotes.Enabled = true;
            this.cmdCommSave.Enabled = true;
        }

        private void LoadStatusBar(string sP) {
            // The label's text is replaced whole; no formatting is applied to the value passed in.
            this.ssLabel.Text = sP;
        }

        private void LoadColumnHeaders() {
            // In every single-value list, column 0 holds the id at width 0 so it stays hidden
            // while remaining the item's Text. The third column is also zero width.
            this.lvwCommProvider.Columns.Clear();
            // Columns.Clear followed by Columns.Add rebuilds the header each time this runs.
            // Existing items stay in the list, so calling this after the Edit-mode loaders leaves
            // their rows in place.
            this.lvwCommProvider.Columns.Add("BMXIEN", 0);
            this.lvwCommProvider.Columns.Add("Provider", 225);
            // The third zero-width column is a hidden cell the helper can fill: AddToListView is
            // passed a third value (Text2) along with id and text.
            this.lvwCommProvider.Columns.Add("", 0);

            this.lvwTypeofContact.Columns.Clear();
            this.lvwTypeofContact.Columns.Add("BMXIEN", 0);
            this.lvwTypeofContact.Columns.Add("TypeofContact", 225);
            this.lvwTypeofContact.Columns.Add("", 0);

            this.lvwCommEncLoc.Columns.Clear();
            this.lvwCommEncLoc.Columns.Add("BMXIEN", 0);
            this.lvwCommEncLoc.Columns.Add("Location", 225);
            this.lvwCommEncLoc.Columns.Add("", 0);
            
            this.lvwCommunityofService.Columns.Clear();
            this.lvwCommunityofService.Columns.Add("BMXIEN", 0);
            this.lvwCommunityofService.Columns.Add("Community", 225);
            this.lvwCommunityofService.Columns.Add("", 0);

            this.lvwCommActivityCode.Columns.Clear();
            this.lvwCommActivityCode.Columns.Add("BMXIEN", 0);
            this.lvwCommActivityCode.Columns.Add("Activity Code", 225);
            this.lvwCommActivityCode.Columns.Add("", 0);

            this.lvwLocalServiceSite.Columns.Clear();
            this.lvwLocalServiceSite.Columns.Add("BMXIEN", 0);
            this.lvwLocalServiceSite.Columns.Add("Local Service Site", 225);
            this.lvwLocalServiceSite.Columns.Add("", 0);

            this.lvwClinic.Columns.Clear();
            this.lvwClinic.Columns.Add("BMXIEN", 0);
            this.lvwClinic.Columns.Add("Clinic", 225);
            this.lvwClinic.Columns.Add("", 0);

            // The three multi-row lists have their own header methods, because the Get* loaders
            // call those same methods again after filling rows.
            this.LoadCommunityPOVHeader();
            this.LoadCommunityPreventionActivityHeaders();
            this.LoadCommunitySecondaryProviderHeader();
        }

        #region LoadTables
        /// <summary>
        /// The file and field numbers are passed as strings to GetSetOfCodes, which fills the
        /// Program and Target combos.
        /// </summary>
        private void LoadTables() {
            // The first argument is the same for both combos; only the field differs. ".02"
            // selects the Program code set and "1106" the Target code set.
            this.LoadProgramTable("9002011", ".02");
            this.LoadTargetTable("9002011", "1106");
        }
        #endregion 

        #region TrueLoadProgramTable
        private void LoadProgramTable(string sFile, string sField) {
            // The combo is passed in, and GetSetOfCodes fills its item list. SaveCommunityData
            // later keeps only the part of the combo text before the first "-".
            this.ru.GetSetOfCodes(this.cbCommProgram, sFile, sField);
        }
        #endregion 

        #region TrueLoadTargetTable
        private void LoadTargetTable(string sFile, string sField) {
            this.ru.GetSetOfCodes(this.cbTarget, sFile, sField);
        }
        #endregion 

        #region gotIt
        /// <summary>
        /// The lists are cleared before reloading because every loader appends rows. Without
        /// clearing, a reload after save would duplicate them.
        /// </summary>
        public void GetCommunityDataEntryForm(string sli) {

            // Loading counts as activity for the shared timer.
            clsSystemVariables.dTimer = System.DateTime.Now;
            // InitializeClasses comes first because LoadTables and every Get* loader use ru or rd.
            // Calling this method on a fresh form before Show therefore works without Load having
            // run.
            this.InitializeClasses();
            this.ClearForm();
            this.LoadTables();
            // The five fetches run in turn, and each catches its own exceptions. A failure in one
            // is reported through GenericError, and the later fetches still run and fill their
            // parts of the form.
            this.GetCommunityInformation(sli);
            this.GetCommunityPreventionActivities(sli);
            this.GetCommunitySecondaryProviders(sli);
            this.GetCommunityPOVs(sli);
            this.GetCommunityNotes(sli);
        }
        #endregion 

        private void ClearCommunityInformation() {
            // Items.Clear on each list leaves its columns, so headers set earlier survive a clear.
            this.lvwCommProvider.Items.Clear();
            this.lvwCommActivityCode.Items.Clear();
            this.lvwCommEncLoc.Items.Clear();
            this.lvwCommPOV.Items.Clear();
            this.lvwCommPreventionActivities.Items.Clear();
            this.lvwCommSecondaryProviders.Items.Clear();
            this.lvwCommunityofService.Items.Clear();
            this.lvwClinic.Items.Clear();
            this.lvwLocalServiceSite.Items.Clear();
            this.lvwTypeofContact.Items.Clear();

            // Only the combo Text is blanked. The item lists filled by LoadTables stay, so a
            // reload does not need the code sets fetched again for the user to pick from them.
            this.cbCommProgram.Text = "";
            this.cbTarget.Text = "";

            // The encounter date picker is not reset here. After a clear it keeps whatever value
            // it had, and the loader overwrites it only when a Date column arrives.
            this.txtCommActivityTime.Text = "";
            this.txtCommFlagField.Text = "";
            this.rtbNotes.Text = "";
            // Number Served defaults to 1 on a cleared form, matching the designer value.
            this.txtCommNumberServed.Text = "1";
        }

        #region gotIt
        /// <summary>
        /// Each column of each returned row is matched by name. A non-empty list value arrives as
        /// "ien~text" and becomes one list item.
        /// </summary>
        private void GetCommunityInformation(string sl)
        {
            // These locals are declared per call but assigned inside the column loop. The scalar
            // fields shown take the value from the last row that supplies their column.
            string sBMXIEN, sDate, sProvider, sProgram, sTypeofContact, sTarget, sLocation, sCommunityofService, sLocalServiceSite, sFlag, sTime, sActivityCode, sNumberServed;

            string sClinic = null;

            // The RPC string is the RPC name, a "^", then the record id passed in. An id of "57"
            // gives "AMHG GET COMMUNITY ACTIVITY^57".
            string sRPC = "AMHG GET COMMUNITY ACTIVITY^" + sl;
            string sTable = "CommunityActivity";
            string sOption = "Generic";

            try
            {
                // CheckTable runs the RPC and leaves the result under table name sTable in the shared
                // dataset, which is read next.
                this.rd.CheckTable(sRPC, sTable, sOption, true);
                //get Admin/Community activity record

                //Display item information on the Community Tab

                System.Data.DataTable _dt = clsSystemVariables.dsDataSet.Tables[sTable];

                // Each row is walked column by column. If the table holds more than one row, the
                // list-valued fields gain one item per row, while text and combo fields end with
                // the last row's value.
                foreach (System.Data.DataRow dr in _dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in _dt.Columns)
                    {
                        // The record id is read but not used in this method.
                        if ((dc.ColumnName == "BMXIEN"))
                        {
                            sBMXIEN = Convert.ToString(dr[dc]);

                        }
                        else if ((dc.ColumnName == "Provider"))
                        {
                            sProvider = Convert.ToString(dr[dc]);

                            // An empty cell adds nothing, so a record without a provider leaves
                            // the list empty, and CheckRequiredFields will then stop a save.
                            bool isEmpty = string.IsNullOrEmpty(sProvider);
                            //are we adding a row or are we adding columns to an existing row
                            if (!isEmpty)
                            {
                                // GetPiece piece 1 becomes the item's Text, the hidden id column,
                                // and piece 2 the visible name. "12~ABC" gives an item with Text
                                // "12" and a shown cell "ABC".
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sProvider, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sProvider, "~", 2));
                                this.lvwCommProvider.Items.Add(lvi);
                            }


                        }
                        else if ((dc.ColumnName == "Program"))
                        {
                            //this is a combobox
                            sProgram = Convert.ToString(dr[dc]);
                            // Setting Text puts the stored value in the combo even when it matches
                            // none of the loaded items. It can also raise SelectedIndexChanged,
                            // whose Add-mode check stops defaults from being applied here.
                            this.cbCommProgram.Text = sProgram;
                        }
                        else if ((dc.ColumnName == "TypeofContact"))
                        {
                            sTypeofContact = Convert.ToString(dr[dc]);

                            //are we adding a row or are we adding columns to an existing row
                            bool isEmpty = string.IsNullOrEmpty(sTypeofContact);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sTypeofContact, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sTypeofContact, "~", 2));
                                this.lvwTypeofContact.Items.Add(lvi);
                            }

                        }
                        else if ((dc.ColumnName == "StartTime"))
                        {
                        }
                        else if ((dc.ColumnName == "Time"))
                        {
                            // The stored minutes are put in the box as they come. The box's
                            // MaxLength applies to typing, not to a value set from code.
                            sTime = Convert.ToString(dr[dc]);
                            //this is a textbox
                            this.txtCommActivityTime.Text = sTime;
                        }
                        else if ((dc.ColumnName == "NumberServed"))
                        {
                            sNumberServed = Convert.ToString(dr[dc]);
                            this.txtCommNumberServed.Text = sNumberServed;
                        }
                        else if ((dc.ColumnName == "Target"))
                        {
                            //this is a combobox
                            sTarget = Convert.ToString(dr[dc]);
                            // Target is written even though cbTarget may still be disabled from
                            // the designer. A disabled combo still shows its Text.
                            this.cbTarget.Text = sTarget;
                        }
                        else if ((dc.ColumnName == "Date"))
                        {
                            //convert FileMan date to VB Date
                            sDate = Convert.ToString(dr[dc]);

                            // Date arrives as comma pieces: year, month, day, hour, minute. A
                            // missing or non-numeric piece throws and ends in the catch below,
                            // leaving later columns unread.
                            int year = Convert.ToInt32(M.Piece(sDate, ",", 1));
                            // The five Convert.ToInt32 calls all run before the DateTime is built,
                            // so a bad piece anywhere leaves the picker unchanged.
                            int month = Convert.ToInt32(M.Piece(sDate, ",", 2));
                            int day = Convert.ToInt32(M.Piece(sDate, ",", 3));

                            // A value outside its range, such as hour 24 or month 13, makes the
                            // DateTime constructor throw ArgumentOutOfRangeException, which also
                            // lands in the catch below.
                            int hour = Convert.ToInt32(M.Piece(sDate, ",", 4));
                            int minute = Convert.ToInt32(M.Piece(sDate, ",", 5));

                            // Seconds are always zero.
                            this.dtpCommEncounterDate.Value = new System.DateTime(year, month, day, hour, minute, 0);
                        }
                        else if ((dc.ColumnName == "Location"))
                        {
                            //are we adding a row or are we adding columns to an existing row
                            sLocation = Convert.ToString(dr[dc]);
                            // Location follows the same "id~text" pattern as Provider and fills
                            // lvwCommEncLoc, the list SaveCommunityData reads with Items[0].
                            bool isEmpty = string.IsNullOrEmpty(sLocation);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sLocation, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sLocation, "~", 2));
                                this.lvwCommEncLoc.Items.Add(lvi);
                            }


                        }
                        else if ((dc.ColumnName == "CommunityofService"))
                        {
                            //are we adding a row or are we adding columns to an existing row
                            sCommunityofService = Convert.ToString(dr[dc]);
                            bool isEmpty = string.IsNullOrEmpty(sCommunityofService);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sCommunityofService, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sCommunityofService, "~", 2));
                                this.lvwCommunityofService.Items.Add(lvi);
                            }
                        }
                        else if ((dc.ColumnName == "ActivityCode"))
                        {
                            // Activity code is stored as returned, id then text. The search
                            // handler for this list, by contrast, swaps Text and Text2 when
                            // adding.
                            sActivityCode = Convert.ToString(dr[dc]);

                            //are we adding a row or are we adding columns to an existing row
                            bool isEmpty = string.IsNullOrEmpty(sActivityCode);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sActivityCode, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sActivityCode, "~", 2));
                                this.lvwCommActivityCode.Items.Add(lvi);
                            }
                        }
                        else if ((dc.ColumnName == "LocalServiceSite"))
                        {
                            sLocalServiceSite = Convert.ToString(dr[dc]);

                            //are we adding a row or are we adding columns to an existing row
                            bool isEmpty = string.IsNullOrEmpty(sLocalServiceSite);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sLocalServiceSite, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sLocalServiceSite, "~", 2));
                                this.lvwLocalServiceSite.Items.Add(lvi);
                            }
                        }
                        else if ((dc.ColumnName == "Flag"))
                        {
                            // The flag text is copied as returned. The box's three-character
                            // MaxLength applies only to typing.
                            sFlag = Convert.ToString(dr[dc]);
                            //this is a textbox
                            this.txtCommFlagField.Text = sFlag;
                        }
                        else if ((dc.ColumnName == "Clinic"))
                        {
                            //are we adding a row or are we adding columns to an existing row
                            sClinic = dr[dc.ColumnName].ToString();
                            // The clinic is read with ToString on the cell rather than
                            // Convert.ToString. A DBNull cell gives an empty string either way, so
                            // the empty check below covers both.
                            bool isEmpty = string.IsNullOrEmpty(sClinic);
                            if (!isEmpty)
                            {
                                ListViewItem lvi = new ListViewItem(this.ru.GetPiece(sClinic, "~", 1));
                                lvi.SubItems.Add(this.ru.GetPiece(sClinic, "~", 2));
                                this.lvwClinic.Items.Add(lvi);
                            }

                        }

                    }
                }

            }
            catch (System.Exception ex)
            {
                //Error trap for GET COMMUNITY ACTIVITY
                this.ru.GenericError(ex, sRPC);
                // The early return only leaves this fetch. GetCommunityDataEntryForm goes on to
                // the next loader.
                return;
            }
        }
        #endregion 

        #region gotIt
        private void GetCommunityPreventionActivities(string sl)
        {
            // Initialising to "" gives the first row empty cells for any column the table lacks,
            // rather than null text.
            string sBMXIEN = "";
            string sCode = "";
            string sPreventionActivity = "";
            string sOther = "";
            string sRPC = "AMHG GET COMMUNITY PREVENTION^" + sl;
            string sTable = "CommunityPrevention";
            string sOption = "Generic";
            System.Windows.Forms.ListViewItem lvi;

            try
            {
                // The result table is "CommunityPrevention", read on the next line. CheckTable and
                // the table lookup must use the same name, or the Tables indexer returns no table.
                this.rd.CheckTable(sRPC, sTable, sOption, true);

                System.Data.DataTable _dt = clsSystemVariables.dsDataSet.Tables[sTable];

                // sBMXIEN, sCode, sPreventionActivity and sOther are declared outside the row loop. A column missing from a row
                // keeps the previous row's value.
                foreach (System.Data.DataRow dr in _dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in _dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sBMXIEN = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "PreventionActivity"))
                        {
                            sPreventionActivity = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "Code"))
                        {
                            sCode = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "Other"))
                        {
                            sOther = Convert.ToString(dr[dc]);
                        }

                    }

                    // Column order is id, activity, code, other, matching the headers and the save
                    // payload.
                    lvi = new System.Windows.Forms.ListViewItem(sBMXIEN);
                    // Four cells per row: text plus three subitems. SaveCommunityData and EditPA
                    // index SubItems[3], so a row with fewer cells would throw there.
                    lvi.SubItems.Add(sPreventionActivity);
                    lvi.SubItems.Add(sCode);
                    lvi.SubItems.Add(sOther);
                    this.lvwCommPreventionActivities.Items.Add(lvi);

                }
                // Headers are rebuilt after the rows are added. Clearing columns keeps the items.
                this.LoadCommunityPreventionActivityHeaders();
            }
            catch (System.Exception ex)
            {
                // Failure here leaves whatever rows were added before the exception in the list,
                // without the header rebuild that follows a successful loop.
                this.ru.GenericError(ex, sRPC);
                return;
            }
        }

        private void LoadCommunityPreventionActivityHeaders() {
            // Column 1, the activity text, is also where the OTHER test in the add and selection
            // handlers looks, and column 3 holds the free text from frmTextIfOther.
            this.lvwCommPreventionActivities.Columns.Clear();
            this.lvwCommPreventionActivities.Columns.Add("BMXIEN", 0);
            this.lvwCommPreventionActivities.Columns.Add("Prevention Activity", 300);
            this.lvwCommPreventionActivities.Columns.Add("Code", 100);
            this.lvwCommPreventionActivities.Columns.Add("Other", 150);
        }
        #endregion 

        #region gotIt
        private void GetCommunitySecondaryProviders(string sl)
        {
            string sBMXIEN = "";
            string sProvider = "";
            string sRPC = "AMHG GET COMMUNITY SEC PROV^" + sl;
            string sTable = "CommunitySecondaryProviders";
            string sOption = "Generic";
            System.Windows.Forms.ListViewItem lvi;

            try
            {
                // Same pattern as the prevention loader, with table name
                // "CommunitySecondaryProviders" and two captured columns.
                this.rd.CheckTable(sRPC, sTable, sOption, true);
                System.Data.DataTable _dt = clsSystemVariables.dsDataSet.Tables[sTable];

                foreach (System.Data.DataRow dr in _dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in _dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sBMXIEN = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "Provider"))
                        {
                            sProvider = Convert.ToString(dr[dc]);
                        }
                    }

                    // Rows are id then provider name, matching the two headers.
                    lvi = new System.Windows.Forms.ListViewItem(sBMXIEN);
                    // The duplicate check in cmdCommSecondaryProvidersAdd_Click compares against
                    // this second cell.
                    lvi.SubItems.Add(sProvider);
                    this.lvwCommSecondaryProviders.Items.Add(lvi);

                }

                this.LoadCommunitySecondaryProviderHeader();
            }
            catch (System.Exception ex)
            {
                // Failure leaves the secondary provider list as far as it got; the other loaders
                // are unaffected.
                this.ru.GenericError(ex, sRPC);
                return;
            }
        }

        private void LoadCommunitySecondaryProviderHeader() {
            // Only two columns exist, id at width 0 and provider at 300.
            this.lvwCommSecondaryProviders.Columns.Clear();
            this.lvwCommSecondaryProviders.Columns.Add("BMXIEN", 0);
            this.lvwCommSecondaryProviders.Columns.Add("Provider", 300);
        }
        #endregion 

        #region gotIt

        private void GetCommunityPOVs(string sl)
        {
            string sBMXIEN = "";
            string sCode = "";
            string sNarrative = "";
            string sRPC = "AMHG GET COMMUNITY POVS^" + sl;
            string sTable = "CommunityPOVs";
            string sOption = "Generic";
            System.Windows.Forms.ListViewItem lvi;

            try
            {
                // Same pattern again, reading "CommunityPOVs" with id, code and narrative columns.
                this.rd.CheckTable(sRPC, sTable, sOption, true);
                System.Data.DataTable _dt = clsSystemVariables.dsDataSet.Tables[sTable];

                foreach (System.Data.DataRow dr in _dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in _dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sBMXIEN = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "Code"))
                        {
                            sCode = Convert.ToString(dr[dc]);
                        }
                        else if ((dc.ColumnName == "Narrative"))
                        {
                            sNarrative = Convert.ToString(dr[dc]);
                        }
                    }

                    // Rows are id, code, narrative. EditPOV reads subitems 1 and 2 on that basis.
                    lvi = new System.Windows.Forms.ListViewItem(sBMXIEN);
                    // The code goes in the first subitem. The add handler's de-duplication uses
                    // the item Text, the id, instead.
                    lvi.SubItems.Add(sCode);
                    lvi.SubItems.Add(sNarrative);
                    this.lvwCommPOV.Items.Add(lvi);

                }

                this.LoadCommunityPOVHeader();

            }
            catch (System.Exception ex)
            {
                // A failure here can leave the POV list empty, and a save would then stop at the
                // required-POV check.
                this.ru.GenericError(ex, sRPC);
                return;
            }
        }

        private void LoadCommunityPOVHeader() {
            this.lvwCommPOV.Columns.Clear();
            // The id column is zero width; Code at 100 and Narrative at 300 follow the cell order
            // the loader writes.
            this.lvwCommPOV.Columns.Add("BMXIEN", 0);
            this.lvwCommPOV.Columns.Add("Code", 100);
            this.lvwCommPOV.Columns.Add("Narrative", 300);
        }
        #endregion 

        #region gotIt
        private void GetCommunityNotes(string sl)
        {
            string sNotes = "";
            string sRPC = "AMHG GET COMMUNITY NOTES^" + sl;
            string sTable = "CommunityNotes";
            string sOption = "Generic";


            try
            {
                // Notes arrive as a table with one piece of text per row, each in a Notes column.
                this.rd.CheckTable(sRPC, sTable, sOption, true);
                System.Data.DataTable _dt = clsSystemVariables.dsDataSet.Tables[sTable];

                foreach (System.Data.DataRow dr in _dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in _dt.Columns)
                    {
                        // Only the Notes column is used. Non-empty pieces are appended with no
                        // separator, in row order.
                        if ((dc.ColumnName == "Notes"))
                        {
                            // Rows are read in table order, so pieces "ab" then "cd" produce
                            // "abcd" in the box.
                            sNotes = Convert.ToString(dr[dc]);
                            //could have no data on this node
                            bool isEmpty = string.IsNullOrEmpty(sNotes);
                            if (!isEmpty)
                            {
                                // The box is appended to, not replaced. This relies on ClearForm
                                // having emptied rtbNotes earlier in GetCommunityDataEntryForm;
                                // otherwise a reload would repeat the notes.
                                this.rtbNotes.Text = this.rtbNotes.Text + sNotes;
                            }

                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                // A failure keeps any text appended before the exception.
                this.ru.GenericError(ex, sRPC);
                return;
            }
        }
        #endregion 

        #region gotIt
        private void cmdCommProvider_Click(object sender, System.EventArgs e)
        {
            // Every search handler sets the whole group of clsSearch statics before opening the
            // dialog. They are shared by all searches, so any field left unset would carry the
            // previous search's value.
            clsSearch.bSingle = true;

            // File 200 with index "AK.PROVIDER" is shared with the secondary provider search.
            // bSingle = true is what keeps this one to one pick.
            clsSearch.nFile = 200d;

            clsSearch.sIndex = "AK.PROVIDER";

            // nField1 and nField2 are passed as doubles. nField2 = 0 goes with the empty second
            // header and zero second width here.
            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0;

            clsSearch.sSearchListViewHeader1 = "Primary Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Primary Provider";
            // Every search in the form passes "U" as sMostRecentlyUsedFlag.
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            // Every search is given the current patient id, even on this community form.
            clsSearch.nEntry = clsPatient.nPatIEN;

            // OpenDialog blocks until the search closes, so the bItemSelected test that follows
            // sees the dialog's final result.
            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // For single searches the result comes back in the three single-item fields; the
                // multi-pick handlers read sSearchItemSelectedArray instead.
                this.ru.AddToListView(this.lvwCommProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdTypeofContact_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            // The file numbers in these handlers are passed to the search as they stand; the form
            // does not interpret them.
            clsSearch.nFile = 9002012.1;

            clsSearch.sIndex = "";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.02;

            clsSearch.sSearchListViewHeader1 = "Type of Contact";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "Code";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Type of Contact";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // The picked value goes in through AddToListView, the same path as the other
                // single-value lists, and lands in lvwTypeofContact.
                this.ru.AddToListView(this.lvwTypeofContact, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

        }

        private void cmdCommActivityCode_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            clsSearch.nFile = 9002012;

            // The index string is handed to the search unchanged, as are the other index strings
            // in this form.
            clsSearch.sIndex = "B*C*D";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.02;


            clsSearch.sSearchListViewHeader1 = "Code";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Activity";
            clsSearch.nSearchListViewHeader2Width = 200;
            clsSearch.sSearchTitle = "Activity";
            clsSearch.sMostRecentlyUsedFlag = "U";

            // An M screen expression passed to the search as it stands. The "*" characters and
            // piece numbers are whatever the search form expects.
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,9)";

            // Unlike the other single searches, activity code sets sPatientRelated to "U". Local
            // service site sets it to "P".
            clsSearch.sPatientRelated = "U";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // Activity code is the one search that stores Text2 before Text, because its first
                // search column is the code.
                this.ru.AddToListView(this.lvwCommActivityCode, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
            }
        }

        private void cmdCommunityofService_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            // Community of service follows the same single-pick pattern; the state comes back as
            // Text2 and fills the third hidden cell.
            clsSearch.nFile = 9999999.05;

            clsSearch.sIndex = "";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.03;

            clsSearch.sSearchListViewHeader1 = "Community";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "State";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Community";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                this.ru.AddToListView(this.lvwCommunityofService, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdCommEncLoc_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            clsSearch.nFile = 9999999.06;

            clsSearch.sIndex = "";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.05;

            clsSearch.sSearchListViewHeader1 = "Location";
            clsSearch.nSearchListViewHeader1Width = 150;
            clsSearch.sSearchListViewHeader2 = "Service Unit";
            clsSearch.nSearchListViewHeader2Width = 150;
            clsSearch.sSearchTitle = "Location";
            clsSearch.sMostRecentlyUsedFlag = "U";
            // The screen expression is passed to the search as a literal string; this form never
            // evaluates it.
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,21),$$ALLOWV*AMHUTIL(DUZ,Y)";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // Encounter location goes into lvwCommEncLoc, the list CheckRequiredFields
                // requires and SaveCommunityData reads with Items[0].
                this.ru.AddToListView(this.lvwCommEncLoc, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }

        private void cmdLocalServiceSite_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            clsSearch.nFile = 9002013.9;

            clsSearch.sIndex = "";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.02;

            clsSearch.sSearchListViewHeader1 = "Local Service Site";
            clsSearch.nSearchListViewHeader1Width = 200;
            clsSearch.sSearchListViewHeader2 = "Abbreviation";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Local Service Site";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            // sPatientRelated is "P" only here; the other searches pass "" or, for activity code,
            // "U".
            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // Local service site is optional. SaveCommunityData reads it only when this list
                // has a row.
                this.ru.AddToListView(this.lvwLocalServiceSite, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }
        }
        #endregion 

        #region gotIt
        private void cmdCommPreventionActivitiesAdd_Click(object sender, System.EventArgs e)
        {
            // bSingle = false allows several picks. They come back in sSearchItemSelectedArray
            // rather than the single-item fields.
            clsSearch.bSingle = false;

            // nField2 is 1 here, as in the clinic search, while most searches pass a decimal field
            // number.
            clsSearch.nFile = 9002014.8;

            clsSearch.sIndex = "";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 1;

            clsSearch.sSearchListViewHeader1 = "Prevention Activity";
            clsSearch.nSearchListViewHeader1Width = 250;
            clsSearch.sSearchListViewHeader2 = "Code";
            clsSearch.nSearchListViewHeader2Width = 75;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            // The title is set last here, but the dialog only opens after all the statics are set,
            // so the order of these assignments does not matter.
            clsSearch.sSearchTitle = "Prevention Activity";

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // Target becomes usable once a prevention activity has been chosen. The delete
                // handler disables and blanks it again when the list becomes empty.
                this.cbTarget.Enabled = true;
                // add search results to the Community
                // multiple search selections can be made
                // clsSearch.sSearchItemSelected - IEN
                // clsSearch.sSearchItemSelectedText - prevention activity
                // clsSearch.sSearchItemSelectedText2 - prevention code

                foreach (string sarray in clsSearch.sSearchItemSelectedArray)
                {
                    // The flag is reset for every selection, so one duplicate does not stop later
                    // picks from being added.
                    var exists = false;

                    // The selection array is read as filled from the start, so the first empty
                    // entry ends the loop. Later entries are not examined.
                    if (string.IsNullOrEmpty(sarray))
                    {
                        break;
                    }

                    // Each selection is "ien~text~text2", split on "~".
                    var sPit = M.Piece(sarray, "~", 1);
                    // The second piece is the activity text shown in column 1, and the third is
                    // the code in column 2.
                    var sPsc = M.Piece(sarray, "~", 2);
                    var sPo = M.Piece(sarray, "~", 3);
                    foreach (System.Windows.Forms.ListViewItem rwi in this.lvwCommPreventionActivities.Items)
                    {

                        // Duplicates are detected by comparing column 1 of existing rows with the
                        // second piece of the new selection. A repeat is silently skipped.
                        if (rwi.SubItems[1].Text == sPsc)
                        {
                            exists = true;
                        }
                    }

                    if (!exists)
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sPit);
                        lvi.SubItems.Add(sPsc);
                        lvi.SubItems.Add(sPo);
                        // The empty fourth cell is the placeholder for OTHER free text. It must
                        // exist because SaveCommunityData reads SubItems[3] for every row.
                        lvi.SubItems.Add("");
                        this.lvwCommPreventionActivities.Items.Add(lvi);
        
                        // The length check guards Substring(0, 5), which throws on strings shorter
                        // than five characters.
                        if (sPsc.Length > 4)
                        {
                            // Activities whose text starts with "OTHER" ask for free text at once.
                            // The text is read back from the static sOther after the dialog
                            // closes.
                            if ((sPsc.Substring(0, 5) == "OTHER"))
                            {
                                frmTextIfOther txfrm = new frmTextIfOther();
                                // SetVariables("Community") runs before the dialog is shown
                                // through OpenDialog, so the dialog knows its caller when it
                                // opens.
                                txfrm.SetVariables("Community");
                                this.OpenDialog(txfrm);

                                // The text is written into the new row's fourth cell after the
                                // dialog closes.
                                lvi.SubItems[3].Text = clsCommunityDataEntry.sOther;
                            }
                        }
                    }
                }
            }
        }

        private void cmdCommSecondaryProvidersAdd_Click(object sender, System.EventArgs e)
        {
            // Multi-pick like prevention activities, with the same provider file and index as the
            // primary provider search.
            clsSearch.bSingle = false;

            clsSearch.nFile = 200d;

            clsSearch.sIndex = "AK.PROVIDER";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0;

            clsSearch.sSearchListViewHeader1 = "Secondary Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "Secondary Provider";

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // add search results to the Community
                // multiple search selections can be made
                // clsSearch.sSearchItemSelected - IEN
                // clsSearch.sSearchItemSelectedText - provider name
                // clsSearch.sSearchItemSelectedText2 - ''

                foreach (string c in clsSearch.sSearchItemSelectedArray)
                {
                    var exists = false;
                    if (string.IsNullOrEmpty(c))
                    {
                        break;
                    }
                    var sPit = M.Piece(c, "~", 1);
                    var sPsc = M.Piece(c, "~", 2);
                    // The third piece is added as a third cell even though the header has two
                    // columns.
                    var sPo = M.Piece(c, "~", 3);
                    foreach (System.Windows.Forms.ListViewItem rwi in this.lvwCommSecondaryProviders.Items)
                    {
                        // Secondary providers are de-duplicated on column 1, the provider name,
                        // not on the id.
                        if (rwi.SubItems[1].Text == sPsc)
                            exists = true;
                    }
                    if (!exists)
                    {
                        // New rows get id as Text and name in column 1, the same layout the loader
                        // uses, so SaveCommunityData builds "ien~name" the same way for both.
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sPit);
                        lvi.SubItems.Add(sPsc);
                        lvi.SubItems.Add(sPo);
                        this.lvwCommSecondaryProviders.Items.Add(lvi);
                    }
                }
            }
        }

        private void cmdCommPOVAdd_Click(object sender, System.EventArgs e)
        {
            // Multi-pick POV search. The only extra input compared with the others is sSearchDate.
            clsSearch.bSingle = false;

            clsSearch.nFile = 9002012.2;

            clsSearch.sIndex = "BAA*C";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 0.02;

            clsSearch.sSearchListViewHeader1 = "POV";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Narrative";
            clsSearch.nSearchListViewHeader2Width = 250;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";

            // The encounter date is handed to the POV search so the lookup can take it into
            // account. It is cleared straight after the dialog so later searches do not inherit
            // it.
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(this.dtpCommEncounterDate.Value), " ", 1));

            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "POV";
            this.OpenDialog(new frmSearch());
            // The reset runs whether or not anything was picked, because it comes straight after
            // the blocking OpenDialog.
            clsSearch.sSearchDate = "";

            if (clsSearch.bItemSelected)
            {
                // add search results to the Community POV list
                // multiple search selections can be made

                foreach (string c in clsSearch.sSearchItemSelectedArray)
                {
                    // A fresh flag per selection, so one duplicate does not suppress the entries
                    // after it.
                    var exists = false;
                    if (string.IsNullOrEmpty(c))
                    {
                        break;
                    }
                    var sPit = M.Piece(c, "~", 1);
                    // Pieces 2 and 3 become the code and narrative cells. EditPOV and
                    // SaveCommunityData read those as SubItems[1] and [2].
                    var sPsc = M.Piece(c, "~", 2);
                    var sPo = M.Piece(c, "~", 3);
                    foreach (System.Windows.Forms.ListViewItem rwi in this.lvwCommPOV.Items)
                    {
                        // POVs are de-duplicated on the id in the first column.
                        if (rwi.Text == sPit)
                        {
                            exists = true;
                        }
                    }
                    if (!exists)
                    {
                        // A new POV row enables nothing by itself. Edit and Delete are enabled by
                        // the list's SelectedIndexChanged handler.
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sPit);
                        lvi.SubItems.Add(sPsc);
                        lvi.SubItems.Add(sPo);
                        this.lvwCommPOV.Items.Add(lvi);
                    }
                }
            }
        }
        #endregion 

        #region gotIt
        /// <summary>
        /// Fires on any change of the selected program, including changes made from code. Outside
        /// Add mode the method only refreshes the timer. In Add mode the type of contact default is
        /// applied whatever program is chosen, because it does not depend on the program text.
        /// </summary>
        private void cbCommProgram_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The timer refresh sits outside the mode check, so picking a program counts as
            // activity in every mode.
            clsSystemVariables.dTimer = System.DateTime.Now;

            string sLi = "";
            string sL = "";
            string sI = "";
            string sC = "";
            string sTMi = "";
            string sTM = "";



            // Program-based defaults apply only in Add mode, so picking a program while editing
            // never overwrites stored location, contact, community or clinic.
            if ((clsSystemVariables.DataMode == "Add"))
            {
                // The match is on the exact combo text. A program text other than these four
                // leaves all defaults empty, and the Populate calls then keep the current entries.
                if ((this.cbCommProgram.Text == "MENTAL HEALTH"))
                {
                    // Each branch takes an id and a text for location, community and clinic from
                    // clsBHSiteParameters. The ids decide, in the Populate helpers, whether
                    // anything is replaced.
                    sLi = clsBHSiteParameters.sDefMHLocIEN;
                    sL = clsBHSiteParameters.sDefMHLoc;

                    sI = clsBHSiteParameters.sDefMHCommIEN;
                    sC = clsBHSiteParameters.sDefMHComm;

                    sTMi = clsBHSiteParameters.sDefMHClinicIEN;
                    sTM = clsBHSiteParameters.sDefMHClinic;
                }
                else if ((this.cbCommProgram.Text == "SOCIAL SERVICES"))
                {
                    sLi = clsBHSiteParameters.sDefSSLocIEN;
                    sL = clsBHSiteParameters.sDefSSLoc;

                    sI = clsBHSiteParameters.sDefSSCommIEN;
                    sC = clsBHSiteParameters.sDefSSComm;

                    sTMi = clsBHSiteParameters.sDefSSClinicIEN;
                    sTM = clsBHSiteParameters.sDefSSClinic;
                }
                else if ((this.cbCommProgram.Text == "CHEMICAL DEPENDENCY"))
                {
                    sLi = clsBHSiteParameters.sDefCDLocIEN;
                    sL = clsBHSiteParameters.sDefCDLoc;

                    sI = clsBHSiteParameters.sDefCDCommIEN;
                    sC = clsBHSiteParameters.sDefCDComm;

                    sTMi = clsBHSiteParameters.sDefCDClinicIEN;
                    sTM = clsBHSiteParameters.sDefCDClinic;
                }
                else if ((this.cbCommProgram.Text == "OTHER"))
                {
                    sLi = clsBHSiteParameters.sDefOthLocIEN;
                    sL = clsBHSiteParameters.sDefOthLoc;

                    sI = clsBHSiteParameters.sDefOthCommIEN;
                    sC = clsBHSiteParameters.sDefOthComm;

                    sTMi = clsBHSiteParameters.sDefOthClinicIEN;
                    // Each program branch sets all six values. Mixing programs, for example a
                    // location from one and a clinic from another, cannot happen in a single call.
                    sTM = clsBHSiteParameters.sDefOthClinic;
                }
                //populate location
                this.PopulateLocation(sLi, sL);
                //populate type of contact
                this.PopulateTypeOfContact(clsBHSiteParameters.sDefTypeOfContactIEN, clsBHSiteParameters.sDefTypeOfContact);
                //populate community of service
                this.PopulateCommunityOfService(sI, sC);
                //populate clinic
                this.PopulateClinic(sTMi, sTM);

            }
        }

        /// <summary>
        /// Each Populate helper replaces the list only when the default id is non-empty. An unset
        /// site parameter leaves what the user already picked.
        /// </summary>
        private void PopulateLocation(string sLi, string sL)
        {
            // Only the id is tested. A set id with an empty text still replaces the list, giving a
            // row whose visible cell is blank.
            bool isEmpty = string.IsNullOrEmpty(sLi);
            if (!isEmpty)
            {
                // Clearing first keeps the list at one row, which is all SaveCommunityData reads
                // through Items[0].
                this.lvwCommEncLoc.Items.Clear();
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sLi);
                lvi.SubItems.Add(sL);
                this.lvwCommEncLoc.Items.Add(lvi);
            }
        }

        private void PopulateTypeOfContact(string sCi, string sC)
        {

            // Same rule for type of contact. Its default comes from one site parameter pair
            // whatever program is chosen.
            bool isEmpty = string.IsNullOrEmpty(sCi);
            if (!isEmpty)
            {
                this.lvwTypeofContact.Items.Clear();
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sCi);
                lvi.SubItems.Add(sC);
                this.lvwTypeofContact.Items.Add(lvi);
            }
        }

        private void PopulateCommunityOfService(string sCi, string sC)
        {

            bool isEmpty = string.IsNullOrEmpty(sCi);
            if (!isEmpty)
            {
                // Replacing the community drops whatever the user picked before switching program,
                // as long as the default id is set.
                this.lvwCommunityofService.Items.Clear();
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sCi);
                lvi.SubItems.Add(sC);
                this.lvwCommunityofService.Items.Add(lvi);
            }
        }

        private void PopulateClinic(string sCi, string sC)
        {
            // Same rule as the other Populate helpers: an empty clinic id leaves the current
            // clinic untouched.
            if (!string.IsNullOrEmpty(sCi))
            {
                // Replacing the clinic resets the optional clinic value; SaveCommunityData sends
                // it only while this list holds a row.
                this.lvwClinic.Items.Clear();
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(sCi);
                lvi.SubItems.Add(sC);
                this.lvwClinic.Items.Add(lvi);
            }
        }
        #endregion 

        #region gotIt
        private void rtbNotes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            // The cut and copy menu items, disabled in the designer, are passed in so the helper
            // can change their state for the box.
            this.ru.DoMouseDown(m, this.rtbNotes, this.tsmCopy, this.tsmCut);
        }
        #endregion 

        #region gotIt
        private void tsmCut_Click(object sender, System.EventArgs e)
        {
            // Cut and copy act on ru.rtb, the box recorded by the helper; paste does the same
            // below.
            this.ru.DoCut(this.ru.rtb);
        }
        #endregion 
        #region gotIt
        private void tsmCopy_Click(object sender, System.EventArgs e)
        {
            this.ru.DoCopy(this.ru.rtb);
        }

        #endregion 
        #region gotIt
        private void tsmPaste_Click(object sender, System.EventArgs e)
        {
            // The menu paste goes through the same helper as Ctrl+V, but unlike the key handler it
            // does not clear the clipboard afterwards.
            this.ru.DoPaste(this.ru.rtb);
        }
        #endregion 
        #region gotIt
        /// <summary>
        /// This takes a string, so it is an overload separate from the parameterless
        /// Control.Refresh the form inherits. Calling Refresh() with no argument repaints rather
        /// than reloading.
        /// </summary>
        private void Refresh(string sA)
        {
            // The reload clears the form and fetches all five parts again for the given record id.
            this.GetCommunityDataEntryForm(sA);
        }
        #endregion 
        #region gotIt
        private void cmdCommSave_Click(object sender, System.EventArgs e)
        {
            // The timer is refreshed before validation, so even a save blocked by a missing field
            // counts as activity.
            clsSystemVariables.dTimer = System.DateTime.Now;

            // Only the first letter of the mode is passed on, e.g. "Add" gives "A" and "Edit"
            // gives "E".
            string dm = clsSystemVariables.DataMode.Substring(0, 1);

            // CheckRequiredFields stops at the first failing field and records the result in
            // bRequiredData. Only one message is shown per Save click.
            this.CheckRequiredFields(dm);

            // A failed check returns without touching the progress bar, error flags or status
            // text, and leaves the form open for correction.
            if (!this.bRequiredData)
            {
                //get out of here
                return;
            }
            else
            {
                // The progress bar is reset to 0 and shown only once validation has passed.
                this.tsPb.Value = 0;
                this.tsPb.Visible = true;
                this.ru.IncrementProgressBar(this.tsPb, 50);
                // The error flag and counter are reset before saving, so the check after the
                // reload reflects this save only.
                clsError.bError = false;
                // The status text is set before the save call; "Saved" replaces it only when no
                // error is flagged afterwards.
                this.ssLabel2.Text = "Saving...";
                clsError.nErrorCounter = 0;




                // Characters that cannot travel in the notes payload are replaced in the box
                // itself before its text is copied to ce.
                this.ru.ReplaceInvalidCharacters(this.rtbNotes);

                // The save's outcome is read back from the static clsError.bError rather than from
                // a return value, so nothing may reset that flag between this call and the check
                // below.
                this.SaveCommunityData(dm);
                this.ru.IncrementProgressBar(this.tsPb, 10);
                // After a save that succeeded, the form is reloaded from the server using the
                // returned record id; after a failure it keeps what the user entered. Marking the
                // form saved lets FormClosing skip the unsaved-data prompt. Switching the mode to
                // Edit makes any later save an update.
                if (!clsError.bError)
                {
                    // The reload runs before bSaved is set, and it reads the id from
                    // clsCommunityDataEntry.sAmhRec as set by SaveCommunityData.
                    this.Refresh(clsCommunityDataEntry.sAmhRec);
                    this.bSaved = true;
                    this.ssLabel2.Text = "Saved";
                    // DataMode is static, so the switch to Edit is visible to anything else that
                    // reads it after this form closes.
                    clsSystemVariables.DataMode = "Edit";
                }

                // The bar is hidden before Close, whatever the outcome.
                this.tsPb.Visible = false;

                // The window closes after every save that passed validation, whether or not the
                // server reported an error.
                this.Close();
            }
        }
        #endregion 

        #region gotIt
        /// <summary>
        /// Checks run in a fixed order: date, primary provider, program, type of contact, activity
        /// time blank then zero, number served, location, community, activity code, POV. Clinic,
        /// local service site, target, flag, secondary providers, prevention activities and notes
        /// are not checked.
        /// </summary>
        private void CheckRequiredFields(string dm)
        {
            // Starts true. Each failing check below turns it false and moves focus to the
            // offending control.
            this.bRequiredData = true;

            // Only the date part is compared, so any time later today is still accepted.
            if ((this.dtpCommEncounterDate.Value.Date > System.DateTime.Now.Date))
            {
                // A picker set to today at 23:59 passes this check, while tomorrow at 00:00 fails
                // it.
                System.Windows.Forms.MessageBox.Show("Encounter Date cannot be in the future", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.dtpCommEncounterDate.Select();
            }
            else if (this.lvwCommProvider.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Required field Primary Provider is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                // Select on a list view gives it focus, so the user lands on the empty list whose
                // search button sits beside it.
                this.lvwCommProvider.Select();
            }
            else if ((this.cbCommProgram.Text == ""))
            {
                // Program is tested on the combo's Text, so typed text that matches no loaded code
                // still passes here.
                System.Windows.Forms.MessageBox.Show("Required field Program is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.cbCommProgram.Select();

            }
            else if (this.lvwTypeofContact.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Required field Type Of Contact is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.lvwTypeofContact.Select();
            }
            else if ((this.txtCommActivityTime.Text == ""))
            {
                System.Windows.Forms.MessageBox.Show("Required field Activity Time is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.txtCommActivityTime.Select();
            }
            else if ((this.txtCommActivityTime.Text == "0"))
            {
                System.Windows.Forms.MessageBox.Show("Required field Activity Time cannot be zero", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                // As in the Validating handler, the zero is cleared before focus moves to the box.
                this.txtCommActivityTime.Text = "";
                this.txtCommActivityTime.Select();
            }
            else if ((this.txtCommNumberServed.Text == ""))
            {
                // Number Served starts as "1" after ClearForm, so this fires only when the user
                // has emptied the box.
                System.Windows.Forms.MessageBox.Show("Required field Number Served is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.txtCommNumberServed.Select();
            }
            else if (this.lvwCommEncLoc.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Required field Encounter Location is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.lvwCommEncLoc.Select();
            }
            else if (this.lvwCommunityofService.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Required field Community Of Service is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.lvwCommunityofService.Select();
            }
            else if (this.lvwCommActivityCode.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Required field Activity Code is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.lvwCommActivityCode.Select();
            }
            else if (this.lvwCommPOV.Items.Count == 0)
            {
                // POV is the last required check, so the POV message appears only when everything
                // above it is filled in.
                System.Windows.Forms.MessageBox.Show("Required field POV is blank", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                this.bRequiredData = false;
                this.lvwCommPOV.Select();
            }
            else if (!this.bRequiredData)
            {
            }
        }

        #endregion 

        #region gotIt
        private void SaveCommunityData(string dm)
        {
            // Items[0] is read without a guard on the primary provider, type of contact, location,
            // community and activity code lists. CheckRequiredFields rejects the save while any of
            // these lists is empty.
            ce.sPrimaryProvider = this.lvwCommProvider.Items[0].Text;
            // Only the text before the first "-" of the combo text is sent. The code sets loaded
            // into the combo carry more after that separator.
            ce.sProgram = M.Piece(this.cbCommProgram.Text, "-", 1);
            // As with the provider, the id in the hidden column is sent, not the visible text.
            ce.sTypeOfContact = this.lvwTypeofContact.Items[0].Text;
            // Hour and minute are sent as four digits, so 14:30 becomes "1430" and 9:05 "0905".
            ce.sStartTime = this.dtpCommEncounterDate.Value.ToString("HHmm");
            // Activity time and number served go as the box text, without conversion to numbers.
            ce.sActivityTime = this.txtCommActivityTime.Text;
            ce.sNumberServed = this.txtCommNumberServed.Text;
            // Target is trimmed at the first "-" the same way as Program. An empty target sends an
            // empty string.
            ce.sTarget = M.Piece(this.cbTarget.Text, "-", 1);
            // The encounter date goes to the server as the converted date part, a ".", and then
            // the converted time. The date part is the first space-separated piece of the picker
            // value's default string form, so it depends on how the current culture formats that
            // string.
            ce.sEncounterDate = this.ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(this.dtpCommEncounterDate.Value), " ", 1)) + "." + this.ru.VBtoIFMTime(this.dtpCommEncounterDate.Value.Hour, this.dtpCommEncounterDate.Value.Minute);
            // Location, community and activity code all send the hidden id from Items[0].Text.
            ce.sEncounterLocation = this.lvwCommEncLoc.Items[0].Text;
            ce.sCommunityOfService = this.lvwCommunityofService.Items[0].Text;
            ce.sActivityCode = this.lvwCommActivityCode.Items[0].Text;

            // Clinic and local service site are optional, so the read is guarded. When a list is
            // empty, the value from any earlier save stays on ce.
            if (this.lvwClinic.Items.Count > 0)
            {
                // Only the first row is read. The single-value lists are filled one row at a time
                // through AddToListView or the Populate helpers.
                ce.sClinic = this.lvwClinic.Items[0].Text;
            }
            if (this.lvwLocalServiceSite.Items.Count > 0)
            {
                ce.sLocalServiceSite = this.lvwLocalServiceSite.Items[0].Text;
            }

            // The flag is sent even when the box is empty.
            ce.sFlag = this.txtCommFlagField.Text;



            // The three payload arrays live on the shared clsCommunityDataEntry instance, which
            // outlives a single save. Clearing the first 999 slots drops rows left over from an
            // earlier save before the current rows are written.
            System.Array.Clear((System.Array)ce.sPa, 0, 999);

            // Items are walked in list order, and gm.Index equals the row's position, so row n
            // lands in slot n.
            foreach (object lviN in this.lvwCommPreventionActivities.Items)
            {
                var gm = (System.Windows.Forms.ListViewItem)lviN;
                var sI = gm.Text;
                var sO = gm.SubItems[1].Text;
                var sP1 = gm.SubItems[2].Text;
                // Reading SubItems[3] needs four cells per row. Loaded rows and rows added through
                // the search both have four.
                var sP2 = gm.SubItems[3].Text;
                // Each slot is indexed by the row's position in the list, so slots fill from 0
                // with no gaps. Each slot holds "ien~activity~code~other".
                ce.sPa[gm.Index] = sI + "~"+sO + "~" + sP1 + "~"+sP2;

            }


            // Cleared for the same reason as the prevention array, so a POV removed since the last
            // save is not sent again.
            System.Array.Clear((System.Array)ce.sPOV, 0, 999);

            // POV rows are packed the same way as prevention rows, into ce.sPOV by position.
            foreach (object lviN in this.lvwCommPOV.Items)
            {
                var gm = (System.Windows.Forms.ListViewItem)lviN;
                var sI = gm.Text;
                var sO = gm.SubItems[1].Text;
                var sP1 = gm.SubItems[2].Text;
                // Each POV slot holds "ien~code~narrative" in list order.
                ce.sPOV[gm.Index] = sI +"~"+sO+"~"+sP1;
                
            }

            // Cleared so secondary providers removed since the last save are not resent.
            System.Array.Clear((System.Array)ce.sSecondaryProviders, 0, 999);

            // Secondary providers go into ce.sSecondaryProviders, using only the first two cells
            // of each row.
            foreach(object lviN in this.lvwCommSecondaryProviders.Items)
            {
                var gm = (System.Windows.Forms.ListViewItem)lviN;
                var sI = gm.Text;
                var sO = gm.SubItems[1].Text;
                // Each secondary provider slot holds "ien~name".
                ce.sSecondaryProviders[gm.Index] = sI +"~"+sO;
            }

            // The notes are copied after ReplaceInvalidCharacters has already changed the box in
            // cmdCommSave_Click, so the copy carries the replaced text.
            ce.sNotes = this.rtbNotes.Text;

            // The returned string replaces sAmhRec. The reload at the end of the save uses it to
            // fetch the saved record again.
            string sSentAmhRec = clsCommunityDataEntry.sAmhRec;
            // dm is the one-letter mode from cmdCommSave_Click, and the current sAmhRec is sent as
            // the record id. The reply overwrites sAmhRec before it is checked.
            clsCommunityDataEntry.sAmhRec = ce.SaveCommunityActivity(dm, clsCommunityDataEntry.sAmhRec, ce.sPrimaryProvider,
            ce.sProgram, ce.sTypeOfContact, ce.sStartTime, ce.sActivityTime, ce.sNumberServed, ce.sTarget,
            ce.sEncounterDate, ce.sEncounterLocation, ce.sCommunityOfService, ce.sActivityCode, ce.sLocalServiceSite, ce.sFlag,
            ce.sPa, ce.sSecondaryProviders, ce.sPOV, ce.sNotes, ce.sClinic);

            // A reply whose first character is "0" is treated as an error text and stored through
            // clsError, and the record id sent is put back so a later save goes to the same
            // record. A null or empty reply skips this check.
            if (!String.IsNullOrEmpty(clsCommunityDataEntry.sAmhRec))
            {
                // A reply "0" followed by text is stored as an error, while a reply such as "57"
                // stays in sAmhRec and becomes the id the reload uses.
                if (clsCommunityDataEntry.sAmhRec.Substring(0, 1) == "0")
                {
                    clsError.sErrorString = clsCommunityDataEntry.sAmhRec;
                    this.er.StoreError(clsError.sErrorString);
                    // Putting the sent id back means the reload and any later save still refer to
                    // the record that was being edited, not to the error text.
                    clsCommunityDataEntry.sAmhRec = sSentAmhRec;
                }
            }

        }
        #endregion 

        #region gotIt
        private void cmdCommPreventionActivitiesDelete_Click(object sender, System.EventArgs e)
        {
            // Each delete handler refreshes the timer before anything else, including when nothing
            // is selected.
            clsSystemVariables.dTimer = System.DateTime.Now;

            if ((this.lvwCommPreventionActivities.SelectedItems.Count == 0))
            {
                System.Windows.Forms.MessageBox.Show("You did not select any items to delete", "Required", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                // ConfirmDelete returns a DialogResult; only an explicit No stops the removal.
                System.Windows.Forms.DialogResult r = this.ru.ConfirmDelete();
                if ((r == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }

                // MultiSelect is off, so removing the first selected item removes the whole
                // selection.
                this.lvwCommPreventionActivities.SelectedItems[0].Remove();

                // With no prevention activities left, Target is emptied and locked so it is not
                // saved on its own.
                if (this.lvwCommPreventionActivities.Items.Count == 0)
                {
                    // Blanking the text before disabling also clears a target loaded from the
                    // server with the record.
                    this.cbTarget.Text = "";
                    this.cbTarget.Enabled = false;
                }
            }
        }
        #endregion 
        #region gotIt
        private void cmdCommSecondaryProvidersDelete_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;

            if ((this.lvwCommSecondaryProviders.SelectedItems.Count == 0))
            {
                // Same message text as the other delete handlers; the list is left unchanged.
                System.Windows.Forms.MessageBox.Show("You did not select any items to delete", "Required", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                System.Windows.Forms.DialogResult r = this.ru.ConfirmDelete();
                if ((r == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }

                // Removing a row here only changes the list. The server sees the change at the
                // next save, when the array is rebuilt from the list.
                this.lvwCommSecondaryProviders.SelectedItems[0].Remove();
            }
        }
        #endregion 
        #region gotIt
        private void cmdGroupPOVDelete_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;

            if ((this.lvwCommPOV.SelectedItems.Count == 0))
            {
                // Delete can be enabled with nothing selected, because the POV selection handler
                // enables it on every change. This check covers that case.
                System.Windows.Forms.MessageBox.Show("You did not select any items to delete", "Required", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                System.Windows.Forms.DialogResult r = this.ru.ConfirmDelete();
                if ((r == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }

                // The removed row's slot disappears from ce.sPOV at the next save, because the
                // array is cleared and refilled.
                this.lvwCommPOV.SelectedItems[0].Remove();
            }
        }
        #endregion 
        #region gotIt
        private void cmdGroupPOVEdit_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            // All POV editing goes through EditPOV, which handles the case where nothing is
            // selected.
            this.EditPOV();
        }

        /// <summary>
        /// No selection means nothing to edit. The Edit button can still be enabled after a
        /// deselect.
        /// </summary>
        private void EditPOV()
        {
            // Returns silently, unlike the delete handlers, which show a message when nothing is
            // selected.
            if ((this.lvwCommPOV.SelectedItems.Count == 0))
            {
                return;
            }
            else
            {
                // The caller name, the labels and the title all go through clsEditListView statics
                // and must be set before the dialog opens.
                clsEditListView.sListViewCaller = "POV";
                // The code and narrative are handed to the edit dialog through static fields.
                clsCommunityDataEntry.sPOVCode = this.lvwCommPOV.SelectedItems[0].SubItems[1].Text;
                clsCommunityDataEntry.sPOVNarrative = this.lvwCommPOV.SelectedItems[0].SubItems[2].Text;
                clsEditListView.sGroupBox = "Edit POV";
                clsEditListView.sLabel1 = "POV";
                clsEditListView.sLabel2 = "Narrative";
                clsEditListView.sTitle = "Edit POV";
                // bOK is reset before opening, so a dialog closed without confirming leaves it
                // false and the narrative unchanged.
                clsEditListView.bOK = false;
                this.OpenDialog(new frmEditListView());
                // Only the narrative is written back. The code column stays unchanged.
                if (clsEditListView.bOK)
                {
                    // The new narrative is read back from the same static that supplied the old
                    // one.
                    this.lvwCommPOV.SelectedItems[0].SubItems[2].Text = clsCommunityDataEntry.sPOVNarrative;
                }
            }
        }

        #endregion 

        #region gotIt
        /// <summary>
        /// Reports problems but never cancels, so focus moves on regardless. The text box MaxLength
        /// of 3 already keeps the value at 999 or below.
        /// </summary>
        private void txtCommFlagField_Validating(object sender, System.EventArgs e)
        {
            string sNum = this.txtCommFlagField.Text;

            bool isNumeric = this.ru.IsNumeric(sNum);
            if (!isNumeric)
            {
                System.Windows.Forms.MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if ((System.Convert.ToInt32(sNum) > 999))
            {
                System.Windows.Forms.MessageBox.Show("Value must be less than 1,000", "Invalid Value", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion 
        #region gotIt
        private void txtCommNumberServed_Validating(object sender, System.EventArgs e)
        {
            string sNum = this.txtCommNumberServed.Text;

            // Empty is allowed here. The required-field check reports it at save.
            if (string.IsNullOrEmpty(sNum))
            {
                return;
            }

            bool isNumeric = this.ru.IsNumeric(sNum);
            if (!isNumeric)
            {
                System.Windows.Forms.MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion 
        #region gotIt
        private void txtCommActivityTime_Validating(object sender, System.EventArgs e)
        {
            string sNum = this.txtCommActivityTime.Text;

            if (string.IsNullOrEmpty(sNum))
            {
                return;
            }

            bool isNumeric = this.ru.IsNumeric(sNum);
            if (!isNumeric)
            {
                System.Windows.Forms.MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion 

        #region gotIt
        /// <summary>
        /// A character that is neither a digit nor a control character is swallowed. "7" and
        /// Backspace get through, "a" and "-" do not.
        /// </summary>
        private void txtCommFlagField_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sNum = this.txtCommFlagField.Text;


            // Allows only backspace and digits keypress
            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (Char.IsControl(e.KeyChar) == false)
                {
                    // ShortcutsEnabled = false and the empty ctxEmpty menu on this box close the
                    // paste routes around the key filter.
                    e.Handled = true;
                }

            }
        }
        #endregion 
        #region gotIt
        /// <summary>
        /// Same digit filter for activity time, whose MaxLength of 4 caps it at 9999.
        /// </summary>
        private void txtCommActivityTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sNum = this.txtCommActivityTime.Text;


            // Allows only backspace and digits keypress
            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (Char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }

            }
        }
        #endregion 
        #region gotIt
        /// <summary>
        /// Same digit filter for number served, capped at three digits, so at most 999.
        /// </summary>
        private void txtCommNumberServed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sNum = this.txtCommNumberServed.Text;


            // Allows only backspace and digits keypress
            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (Char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }

            }
        }

        #endregion 
        #region gotIt
        /// <summary>
        /// Every single-value list shares one "Clear" menu item. The helper is given the list, and
        /// tsmDelete_Click clears the list it last recorded in ru.lvw.
        /// </summary>
        private void lvwCommProvider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            // Each single-value list passes itself and the shared tsmDelete item, so the helper
            // can record which list the Clear menu applies to.
            this.ru.DoMouseDownLvw(m, this.lvwCommProvider, this.tsmDelete);
        }

        private void lvwTypeofContact_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwTypeofContact, this.tsmDelete);
        }

        private void lvwCommEncLoc_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwCommEncLoc, this.tsmDelete);
        }

        private void lvwCommunityofService_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwCommunityofService, this.tsmDelete);
        }

        private void lvwCommActivityCode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwCommActivityCode, this.tsmDelete);
        }

        private void lvwLocalServiceSite_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwLocalServiceSite, this.tsmDelete);
        }

        private void lvwClinic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            this.ru.DoMouseDownLvw(m, this.lvwClinic, this.tsmDelete);
        }

        /// <summary>
        /// The Clear menu sits on ctxDelete, which the designer assigns to all seven single-value
        /// lists.
        /// </summary>
        private void tsmDelete_Click(object sender, System.EventArgs e)
        {
            // Clears whichever list was last right-clicked, as recorded by the shared helper.
            this.ru.Clearlvw(this.ru.lvw);
        }
        #endregion 
        /// <summary>
        /// Clinic search, single pick like the others; its result goes to lvwClinic, which is
        /// optional at save.
        /// </summary>
        private void cmdClinic_Click(object sender, System.EventArgs e)
        {
            clsSearch.bSingle = true;

            clsSearch.nFile = 40.7;

            // The index is passed as a literal string like the other multi-part index strings in
            // this form.
            clsSearch.sIndex = "B*C";

            clsSearch.nField1 = 0.01;

            clsSearch.nField2 = 1;

            clsSearch.sSearchListViewHeader1 = "Clinic";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "Code";
            clsSearch.nSearchListViewHeader2Width = 100;
            clsSearch.sSearchTitle = "Clinic";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            this.OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected)
            {
                // The code comes back as Text2 and fills the hidden third cell.
                this.ru.AddToListView(this.lvwClinic, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);

            }
        }
        #region gotIt
        /// <summary>
        /// Edit is enabled only while the selected activity's text starts with "OTHER", the only
        /// kind that carries free text.
        /// </summary>
        private void lvwCommPreventionActivities_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;

            var isother = false;

            // MultiSelect is false on this list, so at most one row passes the Selected test.
            foreach (System.Windows.Forms.ListViewItem lviN in this.lvwCommPreventionActivities.Items)
            {
                var gm = (System.Windows.Forms.ListViewItem)lviN;
                if (lviN.Selected)
                {
                    // The length guard protects Substring(0, 5) on short names.
                    if (gm.SubItems[1].Text.Length >4)
                    {
                        if (gm.SubItems[1].Text.Substring(0, 5) == "OTHER")
                        {
                            isother = true;
                        }
                    }
                }
            }

            if (isother)
            {
                // The result of the scan sets Edit on or off in a single assignment per branch.
                cmdCommPreventionActivitiesEdit.Enabled = true;
           }
            else
            {
                cmdCommPreventionActivitiesEdit.Enabled = false;
            }
        }

        private void cmdCommPreventionActivitiesEdit_Click(System.Object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            // The list is passed in rather than read as a field, and EditPA works on whatever list
            // it is given.
            this.EditPA(this.lvwCommPreventionActivities);
        }

        /// <summary>
        /// Assumes a selected row exists. The Edit button's enabling rule means one is selected
        /// when it is clicked.
        /// </summary>
        private void EditPA(System.Windows.Forms.ListView lv)
        {
            // The current free text is put in the static first, so the dialog opens showing it.
            clsCommunityDataEntry.sOther = lv.SelectedItems[0].SubItems[3].Text;
            frmTextIfOther txfrm = new frmTextIfOther();
            txfrm.SetVariables("Community");
            this.OpenDialog(txfrm);

            // The dialog's result is written back after OpenDialog returns.
            lv.SelectedItems[0].SubItems[3].Text = clsCommunityDataEntry.sOther;

          }
        #endregion 

        #region gotIt
        /// <summary>
        /// OpenDialog attaches this to every dialog it opens, so it runs whenever a search, edit or
        /// free-text dialog closes.
        /// </summary>
        private void aForm_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // When a child dialog closes because of a timeout, this form closes too. BeginInvoke
            // defers the close until the child's close has finished.
            if ((clsSystemVariables.bTimeOutShutdown))
            {
                // Calling Close directly from inside the child's FormClosed would close this form
                // while the child's close is still unwinding. BeginInvoke posts the call to run
                // after that.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Closes and forgets the tracked child. Calling it with no child open does nothing.
        /// </summary>
        public void CloseChildDialog()
        {
            if ((this.ChildDialog != null))
            {
                // Close on a modal dialog ends its ShowDialog call. Control then returns to
                // whichever OpenDialog call is waiting on it.
                this.ChildDialog.Close();
                // Clearing the reference makes a second call a no-op, so FormClosing and
                // OpenDialog can both call this without checking first.
                this.ChildDialog = null;
            }
        }

        public void CascadedClose()
        {
            // Public, so code outside this form can close its open child dialog.
            this.CloseChildDialog();
        }
        #endregion 

        #region gotIt
        /// <summary>
        /// Any selection change enables Edit and Delete, including one that leaves nothing
        /// selected. The handlers check the selection themselves.
        /// </summary>
        private void lvwCommPOV_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;

            // Both buttons are switched on for any selection change and never switched off here.
            this.cmdCommPOVEdit.Enabled = true;
            this.cmdCommPOVDelete.Enabled = true;
        }

        private void cmdCommHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help file in the install folder at topic id "110".
            System.Windows.Forms.Help.ShowHelp(this, this.ru.GetInstallPath("RPMS_Behavioral_Health_System_4.0.chm"), HelpNavigator.TopicId, "110");
        }
        #endregion 

        /// <summary>
        /// Only one child dialog is tracked at a time. Any previous one is closed first, and the
        /// call blocks until the new one closes.
        /// </summary>
        public System.Windows.Forms.DialogResult OpenDialog(System.Windows.Forms.Form aForm)
        {
            // Any tracked child is closed before the new one is registered. ChildDialog then
            // always refers to the dialog that is actually showing.
            this.CloseChildDialog();
            this.ChildDialog = aForm;
            // The handler lets a timeout inside the child also close this form.
            aForm.FormClosed += this.aForm_FormClosed;
            // ShowDialog with this form as owner blocks here, and the DialogResult it returns is
            // passed back to the caller.
            return this.ChildDialog.ShowDialog(this);
        }

        #endregion 

        #region " Windows Form Designer "

        private System.Windows.Forms.GroupBox gbCommunityEntry;
        private System.Windows.Forms.TextBox txtCommNumberServed;
        private System.Windows.Forms.TextBox txtCommActivityTime;
        /// <summary>
        /// Program codes go into this combo via LoadTables. Its SelectedIndexChanged drives the
        /// Add-mode defaults.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCommProgram;
        internal System.Windows.Forms.Button cmdCommActivityCode;
        internal System.Windows.Forms.ListView lvwCommActivityCode;
        private System.Windows.Forms.Label lblCommNumberServed;
        private System.Windows.Forms.Label lblCommActivityTime;
        private System.Windows.Forms.Label lblCommActivityCode;
        private System.Windows.Forms.Label lblCommProgram;
        internal System.Windows.Forms.Button cmdCommEncLoc;
        internal System.Windows.Forms.ListView lvwCommEncLoc;
        internal System.Windows.Forms.Label lblCommEncLoc;
        internal System.Windows.Forms.Button cmdCommProvider;
        internal System.Windows.Forms.ListView lvwCommProvider;
        private System.Windows.Forms.Label lblCommPrimaryProvider;
        private System.Windows.Forms.Label lblCommEncounterDate;
        /// <summary>
        /// Three-character box with a digits-only KeyPress filter and no shortcuts.
        /// </summary>
        private System.Windows.Forms.TextBox txtCommFlagField;
        private System.Windows.Forms.Label lblCommFlagField;
        internal System.Windows.Forms.Button cmdCommunityofService;
        internal System.Windows.Forms.ListView lvwCommunityofService;
        private System.Windows.Forms.Label lblCommmunityofService;
        private System.Windows.Forms.Label lblCommTypeofContact;
        internal System.Windows.Forms.Button cmdCommHelp;
        internal System.Windows.Forms.Button cmdCommSave;
        internal System.Windows.Forms.Button cmdCommClose;
        private System.Windows.Forms.Label lblCommLocalServiceSite;
        /// <summary>
        /// Disabled in the designer. The prevention Add handler enables it and the prevention
        /// Delete handler disables it again.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTarget;
        private System.Windows.Forms.Label lblTarget;
        internal System.Windows.Forms.Button cmdTypeofContact;
        internal System.Windows.Forms.ListView lvwTypeofContact;
        internal System.Windows.Forms.Button cmdLocalServiceSite;
        internal System.Windows.Forms.ListView lvwLocalServiceSite;
        private System.Windows.Forms.ContextMenuStrip ctxCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        /// <summary>
        /// Uses a custom display format with date and time. The loader sets its value from the
        /// record, and the save reads its date, hour and minute.
        /// </summary>
        internal System.Windows.Forms.DateTimePicker dtpCommEncounterDate;
        /// <summary>
        /// Has no items. Assigned to the three numeric boxes, it replaces their default context
        /// menu, so cut, copy and paste are not offered by right-click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
        /// <summary>
        /// Holds the single Clear item and is assigned to the seven single-value lists.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolTip tltCommunity;
        private System.Windows.Forms.TabControl tcCommunity;
        private System.Windows.Forms.TabPage tbpCommunity;
        private System.Windows.Forms.TabPage tbpNotes;
        internal System.Windows.Forms.GroupBox gbNotes;
        /// <summary>
        /// Free-text notes, filtered by KeyPress and KeyDown, with the ctxCopyPaste menu for cut,
        /// copy and paste.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbNotes;
        internal System.Windows.Forms.GroupBox gbCommPreventionActivities;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesEdit;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesDelete;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesAdd;
        internal System.Windows.Forms.ListView lvwCommPreventionActivities;
        internal System.Windows.Forms.GroupBox gbCommPov;
        internal System.Windows.Forms.Button cmdCommPOVEdit;
        internal System.Windows.Forms.Button cmdCommPOVDelete;
        internal System.Windows.Forms.Button cmdCommPOVAdd;
        internal System.Windows.Forms.ListView lvwCommPOV;
        internal System.Windows.Forms.GroupBox gbCommSecondaryProviders;
        internal System.Windows.Forms.Button cmdCommSecondaryProvidersDelete;
        internal System.Windows.Forms.Button cmdCommSecondaryProvidersAdd;
        internal System.Windows.Forms.ListView lvwCommSecondaryProviders;
        private System.Windows.Forms.HelpProvider hlpBh;
        internal System.Windows.Forms.Button cmdClinic;
        internal System.Windows.Forms.ListView lvwClinic;
        internal System.Windows.Forms.Label lblClinic;

        /// <summary>
        /// Container that the designer's context menus and tooltip are created in; Dispose releases
        /// it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the check guards a form
            // that failed during construction.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the controls themselves, whether or not the container
            // existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, places them in their group boxes and tabs, and wires the Click,
        /// KeyPress, SelectedIndexChanged and Load events. It also sets KeyPreview, and leaves the
        /// entry group box, cbTarget and Save disabled until CheckDataMode enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbCommunityEntry = new System.Windows.Forms.GroupBox();
            this.cmdClinic = new System.Windows.Forms.Button();
            this.lvwClinic = new System.Windows.Forms.ListView();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblClinic = new System.Windows.Forms.Label();
            this.dtpCommEncounterDate = new System.Windows.Forms.DateTimePicker();
            this.cmdLocalServiceSite = new System.Windows.Forms.Button();
            this.lvwLocalServiceSite = new System.Windows.Forms.ListView();
            this.cmdTypeofContact = new System.Windows.Forms.Button();
            this.lvwTypeofContact = new System.Windows.Forms.ListView();
            this.lblCommLocalServiceSite = new System.Windows.Forms.Label();
            this.lblCommTypeofContact = new System.Windows.Forms.Label();
            this.txtCommFlagField = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblCommFlagField = new System.Windows.Forms.Label();
            this.cmdCommunityofService = new System.Windows.Forms.Button();
            this.lvwCommunityofService = new System.Windows.Forms.ListView();
            this.lblCommmunityofService = new System.Windows.Forms.Label();
            this.cmdCommProvider = new System.Windows.Forms.Button();
            this.lvwCommProvider = new System.Windows.Forms.ListView();
            this.lblCommPrimaryProvider = new System.Windows.Forms.Label();
            this.lblCommEncounterDate = new System.Windows.Forms.Label();
            this.cmdCommEncLoc = new System.Windows.Forms.Button();
            this.lvwCommEncLoc = new System.Windows.Forms.ListView();
            this.lblCommEncLoc = new System.Windows.Forms.Label();
            this.txtCommNumberServed = new System.Windows.Forms.TextBox();
            this.txtCommActivityTime = new System.Windows.Forms.TextBox();
            this.cbCommProgram = new System.Windows.Forms.ComboBox();
            this.cmdCommActivityCode = new System.Windows.Forms.Button();
            this.lvwCommActivityCode = new System.Windows.Forms.ListView();
            this.lblCommNumberServed = new System.Windows.Forms.Label();
            this.lblCommActivityTime = new System.Windows.Forms.Label();
            this.lblCommActivityCode = new System.Windows.Forms.Label();
            this.lblCommProgram = new System.Windows.Forms.Label();
            this.cbTarget = new System.Windows.Forms.ComboBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.ctxCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.tltCommunity = new System.Windows.Forms.ToolTip(this.components);
            this.cmdCommHelp = new System.Windows.Forms.Button();
            this.cmdCommSave = new System.Windows.Forms.Button();
            this.cmdCommClose = new System.Windows.Forms.Button();
            this.tcCommunity = new System.Windows.Forms.TabControl();
            this.tbpCommunity = new System.Windows.Forms.TabPage();
            this.gbCommPreventionActivities = new System.Windows.Forms.GroupBox();
            this.cmdCommPreventionActivitiesEdit = new System.Windows.Forms.Button();
            this.cmdCommPreventionActivitiesDelete = new System.Windows.Forms.Button();
            this.cmdCommPreventionActivitiesAdd = new System.Windows.Forms.Button();
            this.lvwCommPreventionActivities = new System.Windows.Forms.ListView();
            this.gbCommPov = new System.Windows.Forms.GroupBox();
            this.cmdCommPOVEdit = new System.Windows.Forms.Button();
            this.cmdCommPOVDelete = new System.Windows.Forms.Button();
            this.cmdCommPOVAdd = new System.Windows.Forms.Button();
            this.lvwCommPOV = new System.Windows.Forms.ListView();
            this.gbCommSecondaryProviders = new System.Windows.Forms.GroupBox();
            this.cmdCommSecondaryProvidersDelete = new System.Windows.Forms.Button();
            this.cmdCommSecondaryProvidersAdd = new System.Windows.Forms.Button();
            this.lvwCommSecondaryProviders = new System.Windows.Forms.ListView();
            this.tbpNotes = new System.Windows.Forms.TabPage();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.rtbNotes = new System.Windows.Forms.RichTextBox();
            this.hlpBh = new System.Windows.Forms.HelpProvider();
            this.gbCommunityEntry.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.ctxCopyPaste.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.tcCommunity.SuspendLayout();
            this.tbpCommunity.SuspendLayout();
            this.gbCommPreventionActivities.SuspendLayout();
            this.gbCommPov.SuspendLayout();
            this.gbCommSecondaryProviders.SuspendLayout();
            this.tbpNotes.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCommunityEntry
            // 
            this.gbCommunityEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCommunityEntry.Controls.Add(this.cmdClinic);
            this.gbCommunityEntry.Controls.Add(this.lvwClinic);
            this.gbCommunityEntry.Controls.Add(this.lblClinic);
            this.gbCommunityEntry.Controls.Add(this.dtpCommEncounterDate);
            this.gbCommunityEntry.Controls.Add(this.cmdLocalServiceSite);
            this.gbCommunityEntry.Controls.Add(this.lvwLocalServiceSite);
            this.gbCommunityEntry.Controls.Add(this.cmdTypeofContact);
            this.gbCommunityEntry.Controls.Add(this.lvwTypeofContact);
            this.gbCommunityEntry.Controls.Add(this.lblCommLocalServiceSite);
            this.gbCommunityEntry.Controls.Add(this.lblCommTypeofContact);
            this.gbCommunityEntry.Controls.Add(this.txtCommFlagField);
            this.gbCommunityEntry.Controls.Add(this.lblCommFlagField);
            this.gbCommunityEntry.Controls.Add(this.cmdCommunityofService);
            this.gbCommunityEntry.Controls.Add(this.lvwCommunityofService);
            this.gbCommunityEntry.Controls.Add(this.lblCommmunityofService);
            this.gbCommunityEntry.Controls.Add(this.cmdCommProvider);
            this.gbCommunityEntry.Controls.Add(this.lvwCommProvider);
            this.gbCommunityEntry.Controls.Add(this.lblCommPrimaryProvider);
            this.gbCommunityEntry.Controls.Add(this.lblCommEncounterDate);
            this.gbCommunityEntry.Controls.Add(this.cmdCommEncLoc);
            this.gbCommunityEntry.Controls.Add(this.lvwCommEncLoc);
            this.gbCommunityEntry.Controls.Add(this.lblCommEncLoc);
            this.gbCommunityEntry.Controls.Add(this.txtCommNumberServed);
            this.gbCommunityEntry.Controls.Add(this.txtCommActivityTime);
            this.gbCommunityEntry.Controls.Add(this.cbCommProgram);
            this.gbCommunityEntry.Controls.Add(this.cmdCommActivityCode);
            this.gbCommunityEntry.Controls.Add(this.lvwCommActivityCode);
            this.gbCommunityEntry.Controls.Add(this.lblCommNumberServed);
            this.gbCommunityEntry.Controls.Add(this.lblCommActivityTime);
            this.gbCommunityEntry.Controls.Add(this.lblCommActivityCode);
            this.gbCommunityEntry.Controls.Add(this.lblCommProgram);
            this.gbCommunityEntry.Enabled = false;
            this.gbCommunityEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommunityEntry.Location = new System.Drawing.Point(0, 3);
            this.gbCommunityEntry.Name = "gbCommunityEntry";
            this.gbCommunityEntry.Size = new System.Drawing.Size(811, 186);
            this.gbCommunityEntry.TabIndex = 0;
            this.gbCommunityEntry.TabStop = false;
            this.gbCommunityEntry.Text = "Administrative/Community Entry";
            // 
            // cmdClinic
            // 
            this.cmdClinic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClinic.Image = Properties.Resources.FillDownHS;
            this.cmdClinic.Location = new System.Drawing.Point(362, 118);
            this.cmdClinic.Name = "cmdClinic";
            this.cmdClinic.Size = new System.Drawing.Size(19, 21);
            this.cmdClinic.TabIndex = 6;
            this.cmdClinic.UseVisualStyleBackColor = true;
            this.cmdClinic.Click += new System.EventHandler(this.cmdClinic_Click);
            // 
            // lvwClinic
            // 
            this.lvwClinic.ContextMenuStrip = this.ctxDelete;
            this.lvwClinic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwClinic.Location = new System.Drawing.Point(121, 118);
            this.lvwClinic.MultiSelect = false;
            this.lvwClinic.Name = "lvwClinic";
            this.lvwClinic.Size = new System.Drawing.Size(243, 21);
            this.lvwClinic.TabIndex = 26;
            this.lvwClinic.TabStop = false;
            this.lvwClinic.UseCompatibleStateImageBehavior = false;
            this.lvwClinic.View = System.Windows.Forms.View.Details;
            // 
            // ctxDelete
            // 
            this.ctxDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.ctxDelete.Name = "ctxDelete";
            this.ctxDelete.Size = new System.Drawing.Size(102, 26);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(101, 22);
            this.tsmDelete.Text = "Clear";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // lblClinic
            // 
            this.lblClinic.AutoSize = true;
            this.lblClinic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClinic.Location = new System.Drawing.Point(12, 118);
            this.lblClinic.Name = "lblClinic";
            this.lblClinic.Size = new System.Drawing.Size(38, 13);
            this.lblClinic.TabIndex = 28;
            this.lblClinic.Text = "Clinic";
            // 
            // dtpCommEncounterDate
            // 
            this.dtpCommEncounterDate.CustomFormat = "dddd, MMMM dd, yyyy   hh:mm tt";
            this.dtpCommEncounterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCommEncounterDate.Location = new System.Drawing.Point(540, 15);
            this.dtpCommEncounterDate.Name = "dtpCommEncounterDate";
            this.dtpCommEncounterDate.Size = new System.Drawing.Size(258, 20);
            this.dtpCommEncounterDate.TabIndex = 1;
            // 
            // cmdLocalServiceSite
            // 
            this.cmdLocalServiceSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLocalServiceSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLocalServiceSite.Image = Properties.Resources.FillDownHS;
            this.cmdLocalServiceSite.Location = new System.Drawing.Point(780, 151);
            this.cmdLocalServiceSite.Name = "cmdLocalServiceSite";
            this.cmdLocalServiceSite.Size = new System.Drawing.Size(19, 21);
            this.cmdLocalServiceSite.TabIndex = 11;
            this.cmdLocalServiceSite.UseVisualStyleBackColor = true;
            this.cmdLocalServiceSite.Click += new System.EventHandler(this.cmdLocalServiceSite_Click);
            // 
            // lvwLocalServiceSite
            // 
            this.lvwLocalServiceSite.ContextMenuStrip = this.ctxDelete;
            this.lvwLocalServiceSite.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwLocalServiceSite.Location = new System.Drawing.Point(540, 151);
            this.lvwLocalServiceSite.MultiSelect = false;
            this.lvwLocalServiceSite.Name = "lvwLocalServiceSite";
            this.lvwLocalServiceSite.Size = new System.Drawing.Size(243, 21);
            this.lvwLocalServiceSite.TabIndex = 10;
            this.lvwLocalServiceSite.TabStop = false;
            this.lvwLocalServiceSite.UseCompatibleStateImageBehavior = false;
            this.lvwLocalServiceSite.View = System.Windows.Forms.View.Details;
            // 
            // cmdTypeofContact
            // 
            this.cmdTypeofContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTypeofContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTypeofContact.Image = Properties.Resources.FillDownHS;
            this.cmdTypeofContact.Location = new System.Drawing.Point(361, 81);
            this.cmdTypeofContact.Name = "cmdTypeofContact";
            this.cmdTypeofContact.Size = new System.Drawing.Size(19, 21);
            this.cmdTypeofContact.TabIndex = 4;
            this.cmdTypeofContact.UseVisualStyleBackColor = true;
            this.cmdTypeofContact.Click += new System.EventHandler(this.cmdTypeofContact_Click);
            // 
            // lvwTypeofContact
            // 
            this.lvwTypeofContact.ContextMenuStrip = this.ctxDelete;
            this.lvwTypeofContact.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwTypeofContact.Location = new System.Drawing.Point(121, 81);
            this.lvwTypeofContact.MultiSelect = false;
            this.lvwTypeofContact.Name = "lvwTypeofContact";
            this.lvwTypeofContact.Size = new System.Drawing.Size(243, 21);
            this.lvwTypeofContact.TabIndex = 4;
            this.lvwTypeofContact.TabStop = false;
            this.lvwTypeofContact.UseCompatibleStateImageBehavior = false;
            this.lvwTypeofContact.View = System.Windows.Forms.View.Details;
            // 
            // lblCommLocalServiceSite
            // 
            this.lblCommLocalServiceSite.AutoSize = true;
            this.lblCommLocalServiceSite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommLocalServiceSite.Location = new System.Drawing.Point(410, 152);
            this.lblCommLocalServiceSite.Name = "lblCommLocalServiceSite";
            this.lblCommLocalServiceSite.Size = new System.Drawing.Size(93, 13);
            this.lblCommLocalServiceSite.TabIndex = 23;
            this.lblCommLocalServiceSite.Text = "Local Service Site";
            // 
            // lblCommTypeofContact
            // 
            this.lblCommTypeofContact.AutoSize = true;
            this.lblCommTypeofContact.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommTypeofContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommTypeofContact.Location = new System.Drawing.Point(12, 84);
            this.lblCommTypeofContact.Name = "lblCommTypeofContact";
            this.lblCommTypeofContact.Size = new System.Drawing.Size(98, 13);
            this.lblCommTypeofContact.TabIndex = 17;
            this.lblCommTypeofContact.Text = "Type of Contact";
            // 
            // txtCommFlagField
            // 
            this.txtCommFlagField.ContextMenuStrip = this.ctxEmpty;
            this.txtCommFlagField.Location = new System.Drawing.Point(347, 149);
            this.txtCommFlagField.MaxLength = 3;
            this.txtCommFlagField.Name = "txtCommFlagField";
            this.txtCommFlagField.ShortcutsEnabled = false;
            this.txtCommFlagField.Size = new System.Drawing.Size(34, 20);
            this.txtCommFlagField.TabIndex = 10;
            this.txtCommFlagField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommFlagField_KeyPress);
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // lblCommFlagField
            // 
            this.lblCommFlagField.AutoSize = true;
            this.lblCommFlagField.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommFlagField.Location = new System.Drawing.Point(289, 151);
            this.lblCommFlagField.Name = "lblCommFlagField";
            this.lblCommFlagField.Size = new System.Drawing.Size(52, 13);
            this.lblCommFlagField.TabIndex = 25;
            this.lblCommFlagField.Text = "Flag Field";
            // 
            // cmdCommunityofService
            // 
            this.cmdCommunityofService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCommunityofService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCommunityofService.Image = Properties.Resources.FillDownHS;
            this.cmdCommunityofService.Location = new System.Drawing.Point(780, 81);
            this.cmdCommunityofService.Name = "cmdCommunityofService";
            this.cmdCommunityofService.Size = new System.Drawing.Size(19, 21);
            this.cmdCommunityofService.TabIndex = 5;
            this.cmdCommunityofService.UseVisualStyleBackColor = true;
            this.cmdCommunityofService.Click += new System.EventHandler(this.cmdCommunityofService_Click);
            // 
            // lvwCommunityofService
            // 
            this.lvwCommunityofService.ContextMenuStrip = this.ctxDelete;
            this.lvwCommunityofService.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommunityofService.Location = new System.Drawing.Point(540, 81);
            this.lvwCommunityofService.MultiSelect = false;
            this.lvwCommunityofService.Name = "lvwCommunityofService";
            this.lvwCommunityofService.Size = new System.Drawing.Size(243, 21);
            this.lvwCommunityofService.TabIndex = 5;
            this.lvwCommunityofService.TabStop = false;
            this.lvwCommunityofService.UseCompatibleStateImageBehavior = false;
            this.lvwCommunityofService.View = System.Windows.Forms.View.Details;
            // 
            // lblCommmunityofService
            // 
            this.lblCommmunityofService.AutoSize = true;
            this.lblCommmunityofService.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommmunityofService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommmunityofService.Location = new System.Drawing.Point(407, 85);
            this.lblCommmunityofService.Name = "lblCommmunityofService";
            this.lblCommmunityofService.Size = new System.Drawing.Size(129, 13);
            this.lblCommmunityofService.TabIndex = 18;
            this.lblCommmunityofService.Text = "Community of Service";
            // 
            // cmdCommProvider
            // 
            this.cmdCommProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCommProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCommProvider.Image = Properties.Resources.FillDownHS;
            this.cmdCommProvider.Location = new System.Drawing.Point(361, 15);
            this.cmdCommProvider.Name = "cmdCommProvider";
            this.cmdCommProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdCommProvider.TabIndex = 0;
            this.cmdCommProvider.UseVisualStyleBackColor = true;
            this.cmdCommProvider.Click += new System.EventHandler(this.cmdCommProvider_Click);
            // 
            // lvwCommProvider
            // 
            this.lvwCommProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwCommProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommProvider.Location = new System.Drawing.Point(121, 15);
            this.lvwCommProvider.MultiSelect = false;
            this.lvwCommProvider.Name = "lvwCommProvider";
            this.lvwCommProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwCommProvider.TabIndex = 0;
            this.lvwCommProvider.TabStop = false;
            this.lvwCommProvider.UseCompatibleStateImageBehavior = false;
            this.lvwCommProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblCommPrimaryProvider
            // 
            this.lblCommPrimaryProvider.AutoSize = true;
            this.lblCommPrimaryProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommPrimaryProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommPrimaryProvider.Location = new System.Drawing.Point(12, 15);
            this.lblCommPrimaryProvider.Name = "lblCommPrimaryProvider";
            this.lblCommPrimaryProvider.Size = new System.Drawing.Size(99, 13);
            this.lblCommPrimaryProvider.TabIndex = 13;
            this.lblCommPrimaryProvider.Text = "Primary Provider";
            // 
            // lblCommEncounterDate
            // 
            this.lblCommEncounterDate.AutoSize = true;
            this.lblCommEncounterDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommEncounterDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommEncounterDate.Location = new System.Drawing.Point(407, 19);
            this.lblCommEncounterDate.Name = "lblCommEncounterDate";
            this.lblCommEncounterDate.Size = new System.Drawing.Size(129, 13);
            this.lblCommEncounterDate.TabIndex = 14;
            this.lblCommEncounterDate.Text = "Encounter Date/Time";
            // 
            // cmdCommEncLoc
            // 
            this.cmdCommEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCommEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCommEncLoc.Image = Properties.Resources.FillDownHS;
            this.cmdCommEncLoc.Location = new System.Drawing.Point(780, 48);
            this.cmdCommEncLoc.Name = "cmdCommEncLoc";
            this.cmdCommEncLoc.Size = new System.Drawing.Size(19, 21);
            this.cmdCommEncLoc.TabIndex = 3;
            this.cmdCommEncLoc.UseVisualStyleBackColor = true;
            this.cmdCommEncLoc.Click += new System.EventHandler(this.cmdCommEncLoc_Click);
            // 
            // lvwCommEncLoc
            // 
            this.lvwCommEncLoc.ContextMenuStrip = this.ctxDelete;
            this.lvwCommEncLoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommEncLoc.Location = new System.Drawing.Point(540, 48);
            this.lvwCommEncLoc.MultiSelect = false;
            this.lvwCommEncLoc.Name = "lvwCommEncLoc";
            this.lvwCommEncLoc.Size = new System.Drawing.Size(243, 21);
            this.lvwCommEncLoc.TabIndex = 3;
            this.lvwCommEncLoc.TabStop = false;
            this.lvwCommEncLoc.UseCompatibleStateImageBehavior = false;
            this.lvwCommEncLoc.View = System.Windows.Forms.View.Details;
            // 
            // lblCommEncLoc
            // 
            this.lblCommEncLoc.AutoSize = true;
            this.lblCommEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommEncLoc.Location = new System.Drawing.Point(407, 51);
            this.lblCommEncLoc.Name = "lblCommEncLoc";
            this.lblCommEncLoc.Size = new System.Drawing.Size(118, 13);
            this.lblCommEncLoc.TabIndex = 16;
            this.lblCommEncLoc.Text = "Encounter Location";
            // 
            // txtCommNumberServed
            // 
            this.txtCommNumberServed.ContextMenuStrip = this.ctxEmpty;
            this.txtCommNumberServed.Location = new System.Drawing.Point(246, 149);
            this.txtCommNumberServed.MaxLength = 3;
            this.txtCommNumberServed.Name = "txtCommNumberServed";
            this.txtCommNumberServed.ShortcutsEnabled = false;
            this.txtCommNumberServed.Size = new System.Drawing.Size(37, 20);
            this.txtCommNumberServed.TabIndex = 9;
            this.txtCommNumberServed.Text = "1";
            this.txtCommNumberServed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommNumberServed_KeyPress);
            // 
            // txtCommActivityTime
            // 
            this.txtCommActivityTime.ContextMenuStrip = this.ctxEmpty;
            this.txtCommActivityTime.Location = new System.Drawing.Point(121, 148);
            this.txtCommActivityTime.MaxLength = 4;
            this.txtCommActivityTime.Name = "txtCommActivityTime";
            this.txtCommActivityTime.ShortcutsEnabled = false;
            this.txtCommActivityTime.Size = new System.Drawing.Size(42, 20);
            this.txtCommActivityTime.TabIndex = 8;
            this.txtCommActivityTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommActivityTime_KeyPress);
            // 
            // cbCommProgram
            // 
            this.cbCommProgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCommProgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCommProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCommProgram.FormattingEnabled = true;
            this.cbCommProgram.Location = new System.Drawing.Point(121, 48);
            this.cbCommProgram.Name = "cbCommProgram";
            this.cbCommProgram.Size = new System.Drawing.Size(259, 21);
            this.cbCommProgram.TabIndex = 2;
            this.cbCommProgram.SelectedIndexChanged += new System.EventHandler(this.cbCommProgram_SelectedIndexChanged);
            // 
            // cmdCommActivityCode
            // 
            this.cmdCommActivityCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCommActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCommActivityCode.Image = Properties.Resources.FillDownHS;
            this.cmdCommActivityCode.Location = new System.Drawing.Point(780, 118);
            this.cmdCommActivityCode.Name = "cmdCommActivityCode";
            this.cmdCommActivityCode.Size = new System.Drawing.Size(19, 21);
            this.cmdCommActivityCode.TabIndex = 7;
            this.cmdCommActivityCode.UseVisualStyleBackColor = true;
            this.cmdCommActivityCode.Click += new System.EventHandler(this.cmdCommActivityCode_Click);
            // 
            // lvwCommActivityCode
            // 
            this.lvwCommActivityCode.ContextMenuStrip = this.ctxDelete;
            this.lvwCommActivityCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommActivityCode.Location = new System.Drawing.Point(540, 118);
            this.lvwCommActivityCode.MultiSelect = false;
            this.lvwCommActivityCode.Name = "lvwCommActivityCode";
            this.lvwCommActivityCode.Size = new System.Drawing.Size(243, 21);
            this.lvwCommActivityCode.TabIndex = 8;
            this.lvwCommActivityCode.TabStop = false;
            this.lvwCommActivityCode.UseCompatibleStateImageBehavior = false;
            this.lvwCommActivityCode.View = System.Windows.Forms.View.Details;
            // 
            // lblCommNumberServed
            // 
            this.lblCommNumberServed.AutoSize = true;
            this.lblCommNumberServed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommNumberServed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommNumberServed.Location = new System.Drawing.Point(181, 152);
            this.lblCommNumberServed.Name = "lblCommNumberServed";
            this.lblCommNumberServed.Size = new System.Drawing.Size(59, 13);
            this.lblCommNumberServed.TabIndex = 22;
            this.lblCommNumberServed.Text = "# Served";
            // 
            // lblCommActivityTime
            // 
            this.lblCommActivityTime.AutoSize = true;
            this.lblCommActivityTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommActivityTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommActivityTime.Location = new System.Drawing.Point(12, 152);
            this.lblCommActivityTime.Name = "lblCommActivityTime";
            this.lblCommActivityTime.Size = new System.Drawing.Size(80, 13);
            this.lblCommActivityTime.TabIndex = 20;
            this.lblCommActivityTime.Text = "Activity Time";
            // 
            // lblCommActivityCode
            // 
            this.lblCommActivityCode.AutoSize = true;
            this.lblCommActivityCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommActivityCode.Location = new System.Drawing.Point(410, 120);
            this.lblCommActivityCode.Name = "lblCommActivityCode";
            this.lblCommActivityCode.Size = new System.Drawing.Size(82, 13);
            this.lblCommActivityCode.TabIndex = 21;
            this.lblCommActivityCode.Text = "Activity Code";
            // 
            // lblCommProgram
            // 
            this.lblCommProgram.AutoSize = true;
            this.lblCommProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommProgram.Location = new System.Drawing.Point(12, 51);
            this.lblCommProgram.Name = "lblCommProgram";
            this.lblCommProgram.Size = new System.Drawing.Size(53, 13);
            this.lblCommProgram.TabIndex = 15;
            this.lblCommProgram.Text = "Program";
            // 
            // cbTarget
            // 
            this.cbTarget.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTarget.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTarget.Enabled = false;
            this.cbTarget.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbTarget.FormattingEnabled = true;
            this.cbTarget.Location = new System.Drawing.Point(50, 111);
            this.cbTarget.Name = "cbTarget";
            this.cbTarget.Size = new System.Drawing.Size(259, 21);
            this.cbTarget.TabIndex = 10;
            this.tltCommunity.SetToolTip(this.cbTarget, "To whom the activity was directed");
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTarget.Location = new System.Drawing.Point(6, 114);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(38, 13);
            this.lblTarget.TabIndex = 24;
            this.lblTarget.Text = "Target";
            // 
            // ctxCopyPaste
            // 
            this.ctxCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCut,
            this.tsmCopy,
            this.toolStripSeparator1,
            this.tsmPaste});
            this.ctxCopyPaste.Name = "ctxCopyPaste";
            this.ctxCopyPaste.Size = new System.Drawing.Size(103, 76);
            // 
            // tsmCut
            // 
            this.tsmCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCut.Enabled = false;
            this.tsmCut.Name = "tsmCut";
            this.tsmCut.Size = new System.Drawing.Size(102, 22);
            this.tsmCut.Text = "Cut";
            this.tsmCut.Click += new System.EventHandler(this.tsmCut_Click);
            // 
            // tsmCopy
            // 
            this.tsmCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCopy.Enabled = false;
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(102, 22);
            this.tsmCopy.Text = "Copy";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(99, 6);
            // 
            // tsmPaste
            // 
            this.tsmPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Size = new System.Drawing.Size(102, 22);
            this.tsmPaste.Text = "Paste";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 590);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(811, 22);
            this.ssStatus.TabIndex = 65;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(796, 17);
            this.ssLabel.Spring = true;
            this.ssLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssLabel2
            // 
            this.ssLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel2.Name = "ssLabel2";
            this.ssLabel2.Size = new System.Drawing.Size(0, 17);
            this.ssLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsPb
            // 
            this.tsPb.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsPb.Name = "tsPb";
            this.tsPb.Size = new System.Drawing.Size(100, 16);
            this.tsPb.Visible = false;
            // 
            // tltCommunity
            // 
            this.tltCommunity.AutomaticDelay = 300;
            this.tltCommunity.ShowAlways = true;
            // 
            // cmdCommHelp
            // 
            this.cmdCommHelp.Image = Properties.Resources.Help;
            this.cmdCommHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommHelp.Location = new System.Drawing.Point(11, 564);
            this.cmdCommHelp.Name = "cmdCommHelp";
            this.cmdCommHelp.Size = new System.Drawing.Size(75, 23);
            this.cmdCommHelp.TabIndex = 7;
            this.cmdCommHelp.Text = "Help";
            this.cmdCommHelp.UseVisualStyleBackColor = true;
            this.cmdCommHelp.Click += new System.EventHandler(this.cmdCommHelp_Click);
            // 
            // cmdCommSave
            // 
            this.cmdCommSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommSave.Enabled = false;
            this.cmdCommSave.Image = Properties.Resources.saveHS;
            this.cmdCommSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommSave.Location = new System.Drawing.Point(650, 564);
            this.cmdCommSave.Name = "cmdCommSave";
            this.cmdCommSave.Size = new System.Drawing.Size(75, 23);
            this.cmdCommSave.TabIndex = 5;
            this.cmdCommSave.Text = "Save";
            this.cmdCommSave.UseVisualStyleBackColor = true;
            this.cmdCommSave.Click += new System.EventHandler(this.cmdCommSave_Click);
            // 
            // cmdCommClose
            // 
            this.cmdCommClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommClose.Image = Properties.Resources.close;
            this.cmdCommClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommClose.Location = new System.Drawing.Point(731, 564);
            this.cmdCommClose.Name = "cmdCommClose";
            this.cmdCommClose.Size = new System.Drawing.Size(75, 23);
            this.cmdCommClose.TabIndex = 6;
            this.cmdCommClose.Text = "Close";
            this.cmdCommClose.UseVisualStyleBackColor = true;
            this.cmdCommClose.Click += new System.EventHandler(this.cmdGroupClose_Click);
            // 
            // tcCommunity
            // 
            this.tcCommunity.Controls.Add(this.tbpCommunity);
            this.tcCommunity.Controls.Add(this.tbpNotes);
            this.tcCommunity.Location = new System.Drawing.Point(0, 195);
            this.tcCommunity.Name = "tcCommunity";
            this.tcCommunity.SelectedIndex = 0;
            this.tcCommunity.Size = new System.Drawing.Size(811, 363);
            this.tcCommunity.TabIndex = 1;
            // 
            // tbpCommunity
            // 
            this.tbpCommunity.BackColor = System.Drawing.SystemColors.Control;
            this.tbpCommunity.Controls.Add(this.gbCommPreventionActivities);
            this.tbpCommunity.Controls.Add(this.gbCommPov);
            this.tbpCommunity.Controls.Add(this.gbCommSecondaryProviders);
            this.tbpCommunity.Location = new System.Drawing.Point(4, 22);
            this.tbpCommunity.Name = "tbpCommunity";
            this.tbpCommunity.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCommunity.Size = new System.Drawing.Size(803, 337);
            this.tbpCommunity.TabIndex = 0;
            this.tbpCommunity.Text = "Activity Data";
            // 
            // gbCommPreventionActivities
            // 
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesEdit);
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesDelete);
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesAdd);
            this.gbCommPreventionActivities.Controls.Add(this.lvwCommPreventionActivities);
            this.gbCommPreventionActivities.Controls.Add(this.lblTarget);
            this.gbCommPreventionActivities.Controls.Add(this.cbTarget);
            this.gbCommPreventionActivities.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommPreventionActivities.Location = new System.Drawing.Point(2, 111);
            this.gbCommPreventionActivities.Name = "gbCommPreventionActivities";
            this.gbCommPreventionActivities.Size = new System.Drawing.Size(798, 138);
            this.gbCommPreventionActivities.TabIndex = 1;
            this.gbCommPreventionActivities.TabStop = false;
            this.gbCommPreventionActivities.Text = "Prevention Activities";
            // 
            // cmdCommPreventionActivitiesEdit
            // 
            this.cmdCommPreventionActivitiesEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesEdit.Enabled = false;
            this.cmdCommPreventionActivitiesEdit.Image = Properties.Resources.EditInformationHS;
            this.cmdCommPreventionActivitiesEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesEdit.Location = new System.Drawing.Point(714, 108);
            this.cmdCommPreventionActivitiesEdit.Name = "cmdCommPreventionActivitiesEdit";
            this.cmdCommPreventionActivitiesEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPreventionActivitiesEdit.TabIndex = 3;
            this.cmdCommPreventionActivitiesEdit.Text = "Edit";
            this.cmdCommPreventionActivitiesEdit.UseVisualStyleBackColor = true;
            this.cmdCommPreventionActivitiesEdit.Visible = false;
            // 
            // cmdCommPreventionActivitiesDelete
            // 
            this.cmdCommPreventionActivitiesDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesDelete.Image = Properties.Resources.DeleteHS;
            this.cmdCommPreventionActivitiesDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesDelete.Location = new System.Drawing.Point(715, 61);
            this.cmdCommPreventionActivitiesDelete.Name = "cmdCommPreventionActivitiesDelete";
            this.cmdCommPreventionActivitiesDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdCommPreventionActivitiesDelete.TabIndex = 2;
            this.cmdCommPreventionActivitiesDelete.Text = "Delete";
            this.cmdCommPreventionActivitiesDelete.UseVisualStyleBackColor = true;
            this.cmdCommPreventionActivitiesDelete.Click += new System.EventHandler(this.cmdCommPreventionActivitiesDelete_Click);
            // 
            // cmdCommPreventionActivitiesAdd
            // 
            this.cmdCommPreventionActivitiesAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesAdd.Image = Properties.Resources.letnum_plusminus_002;
            this.cmdCommPreventionActivitiesAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesAdd.Location = new System.Drawing.Point(714, 31);
            this.cmdCommPreventionActivitiesAdd.Name = "cmdCommPreventionActivitiesAdd";
            this.cmdCommPreventionActivitiesAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPreventionActivitiesAdd.TabIndex = 1;
            this.cmdCommPreventionActivitiesAdd.Text = "Add";
            this.cmdCommPreventionActivitiesAdd.UseVisualStyleBackColor = true;
            this.cmdCommPreventionActivitiesAdd.Click += new System.EventHandler(this.cmdCommPreventionActivitiesAdd_Click);
            // 
            // lvwCommPreventionActivities
            // 
            this.lvwCommPreventionActivities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommPreventionActivities.FullRowSelect = true;
            this.lvwCommPreventionActivities.GridLines = true;
            this.lvwCommPreventionActivities.Location = new System.Drawing.Point(6, 19);
            this.lvwCommPreventionActivities.MultiSelect = false;
            this.lvwCommPreventionActivities.Name = "lvwCommPreventionActivities";
            this.lvwCommPreventionActivities.Size = new System.Drawing.Size(691, 91);
            this.lvwCommPreventionActivities.TabIndex = 0;
            this.lvwCommPreventionActivities.UseCompatibleStateImageBehavior = false;
            this.lvwCommPreventionActivities.View = System.Windows.Forms.View.Details;
            // 
            // gbCommPov
            // 
            this.gbCommPov.Controls.Add(this.cmdCommPOVEdit);
            this.gbCommPov.Controls.Add(this.cmdCommPOVDelete);
            this.gbCommPov.Controls.Add(this.cmdCommPOVAdd);
            this.gbCommPov.Controls.Add(this.lvwCommPOV);
            this.gbCommPov.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommPov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCommPov.Location = new System.Drawing.Point(2, 0);
            this.gbCommPov.Name = "gbCommPov";
            this.gbCommPov.Size = new System.Drawing.Size(800, 105);
            this.gbCommPov.TabIndex = 0;
            this.gbCommPov.TabStop = false;
            this.gbCommPov.Text = "Purpose of Visit - POV";
            // 
            // cmdCommPOVEdit
            // 
            this.cmdCommPOVEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPOVEdit.Enabled = false;
            this.cmdCommPOVEdit.Image = Properties.Resources.EditInformationHS;
            this.cmdCommPOVEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPOVEdit.Location = new System.Drawing.Point(714, 47);
            this.cmdCommPOVEdit.Name = "cmdCommPOVEdit";
            this.cmdCommPOVEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPOVEdit.TabIndex = 2;
            this.cmdCommPOVEdit.Text = "Edit";
            this.cmdCommPOVEdit.UseVisualStyleBackColor = true;
            this.cmdCommPOVEdit.Click += new System.EventHandler(this.cmdGroupPOVEdit_Click);
            // 
            // cmdCommPOVDelete
            // 
            this.cmdCommPOVDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPOVDelete.Enabled = false;
            this.cmdCommPOVDelete.Image = Properties.Resources.DeleteHS;
            this.cmdCommPOVDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPOVDelete.Location = new System.Drawing.Point(714, 74);
            this.cmdCommPOVDelete.Name = "cmdCommPOVDelete";
            this.cmdCommPOVDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdCommPOVDelete.TabIndex = 3;
            this.cmdCommPOVDelete.Text = "Delete";
            this.cmdCommPOVDelete.UseVisualStyleBackColor = true;
            this.cmdCommPOVDelete.Click += new System.EventHandler(this.cmdGroupPOVDelete_Click);
            // 
            // cmdCommPOVAdd
            // 
            this.cmdCommPOVAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPOVAdd.Image = Properties.Resources.letnum_plusminus_002;
            this.cmdCommPOVAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPOVAdd.Location = new System.Drawing.Point(714, 19);
            this.cmdCommPOVAdd.Name = "cmdCommPOVAdd";
            this.cmdCommPOVAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPOVAdd.TabIndex = 1;
            this.cmdCommPOVAdd.Text = "Add";
            this.cmdCommPOVAdd.UseVisualStyleBackColor = true;
            this.cmdCommPOVAdd.Click += new System.EventHandler(this.cmdCommPOVAdd_Click);
            // 
            // lvwCommPOV
            // 
            this.lvwCommPOV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommPOV.FullRowSelect = true;
            this.lvwCommPOV.GridLines = true;
            this.lvwCommPOV.Location = new System.Drawing.Point(7, 19);
            this.lvwCommPOV.MultiSelect = false;
            this.lvwCommPOV.Name = "lvwCommPOV";
            this.lvwCommPOV.Size = new System.Drawing.Size(694, 80);
            this.lvwCommPOV.TabIndex = 0;
            this.lvwCommPOV.UseCompatibleStateImageBehavior = false;
            this.lvwCommPOV.View = System.Windows.Forms.View.Details;
            this.lvwCommPOV.SelectedIndexChanged += new System.EventHandler(this.lvwCommPOV_SelectedIndexChanged);
            // 
            // gbCommSecondaryProviders
            // 
            this.gbCommSecondaryProviders.Controls.Add(this.cmdCommSecondaryProvidersDelete);
            this.gbCommSecondaryProviders.Controls.Add(this.cmdCommSecondaryProvidersAdd);
            this.gbCommSecondaryProviders.Controls.Add(this.lvwCommSecondaryProviders);
            this.gbCommSecondaryProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommSecondaryProviders.Location = new System.Drawing.Point(1, 255);
            this.gbCommSecondaryProviders.Name = "gbCommSecondaryProviders";
            this.gbCommSecondaryProviders.Size = new System.Drawing.Size(801, 79);
            this.gbCommSecondaryProviders.TabIndex = 2;
            this.gbCommSecondaryProviders.TabStop = false;
            this.gbCommSecondaryProviders.Text = "Secondary Providers";
            // 
            // cmdCommSecondaryProvidersDelete
            // 
            this.cmdCommSecondaryProvidersDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommSecondaryProvidersDelete.Image = Properties.Resources.DeleteHS;
            this.cmdCommSecondaryProvidersDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommSecondaryProvidersDelete.Location = new System.Drawing.Point(715, 48);
            this.cmdCommSecondaryProvidersDelete.Name = "cmdCommSecondaryProvidersDelete";
            this.cmdCommSecondaryProvidersDelete.Size = new System.Drawing.Size(77, 25);
            this.cmdCommSecondaryProvidersDelete.TabIndex = 2;
            this.cmdCommSecondaryProvidersDelete.Text = "Delete";
            this.cmdCommSecondaryProvidersDelete.UseVisualStyleBackColor = true;
            this.cmdCommSecondaryProvidersDelete.Click += new System.EventHandler(this.cmdCommSecondaryProvidersDelete_Click);
            // 
            // cmdCommSecondaryProvidersAdd
            // 
            this.cmdCommSecondaryProvidersAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommSecondaryProvidersAdd.Image = Properties.Resources.letnum_plusminus_002;
            this.cmdCommSecondaryProvidersAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommSecondaryProvidersAdd.Location = new System.Drawing.Point(715, 17);
            this.cmdCommSecondaryProvidersAdd.Name = "cmdCommSecondaryProvidersAdd";
            this.cmdCommSecondaryProvidersAdd.Size = new System.Drawing.Size(77, 25);
            this.cmdCommSecondaryProvidersAdd.TabIndex = 1;
            this.cmdCommSecondaryProvidersAdd.Text = "Add";
            this.cmdCommSecondaryProvidersAdd.UseVisualStyleBackColor = true;
            this.cmdCommSecondaryProvidersAdd.Click += new System.EventHandler(this.cmdCommSecondaryProvidersAdd_Click);
            // 
            // lvwCommSecondaryProviders
            // 
            this.lvwCommSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommSecondaryProviders.FullRowSelect = true;
            this.lvwCommSecondaryProviders.GridLines = true;
            this.lvwCommSecondaryProviders.Location = new System.Drawing.Point(6, 19);
            this.lvwCommSecondaryProviders.MultiSelect = false;
            this.lvwCommSecondaryProviders.Name = "lvwCommSecondaryProviders";
            this.lvwCommSecondaryProviders.Size = new System.Drawing.Size(696, 54);
            this.lvwCommSecondaryProviders.TabIndex = 0;
            this.lvwCommSecondaryProviders.UseCompatibleStateImageBehavior = false;
            this.lvwCommSecondaryProviders.View = System.Windows.Forms.View.Details;
            // 
            // tbpNotes
            // 
            this.tbpNotes.BackColor = System.Drawing.SystemColors.Control;
            this.tbpNotes.Controls.Add(this.gbNotes);
            this.tbpNotes.Location = new System.Drawing.Point(4, 22);
            this.tbpNotes.Name = "tbpNotes";
            this.tbpNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpNotes.Size = new System.Drawing.Size(803, 337);
            this.tbpNotes.TabIndex = 1;
            this.tbpNotes.Text = "Notes";
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.rtbNotes);
            this.gbNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbNotes.Location = new System.Drawing.Point(3, 3);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(797, 331);
            this.gbNotes.TabIndex = 9;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            // 
            // rtbNotes
            // 
            this.rtbNotes.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNotes.Location = new System.Drawing.Point(3, 16);
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.Size = new System.Drawing.Size(791, 312);
            this.rtbNotes.TabIndex = 1;
            this.rtbNotes.Text = "";
            // 
            // hlpBh
            // 
            this.hlpBh.HelpNamespace = "C:\\Users\\builder\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.BehavioralHealthC\\RPMS_Behavioral_Health_System_4.0.chm";
            // 
            // frmCommunityDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 612);
            this.Controls.Add(this.tcCommunity);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.cmdCommHelp);
            this.Controls.Add(this.cmdCommSave);
            this.Controls.Add(this.cmdCommClose);
            this.Controls.Add(this.gbCommunityEntry);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmCommunityDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Administrative/Community Entry";
            this.Load += new System.EventHandler(this.frmCommunityDataEntry_Load);
            this.gbCommunityEntry.ResumeLayout(false);
            this.gbCommunityEntry.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.ctxCopyPaste.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tcCommunity.ResumeLayout(false);
            this.tbpCommunity.ResumeLayout(false);
            this.gbCommPreventionActivities.ResumeLayout(false);
            this.gbCommPreventionActivities.PerformLayout();
            this.gbCommPov.ResumeLayout(false);
            this.gbCommSecondaryProviders.ResumeLayout(false);
            this.tbpNotes.ResumeLayout(false);
            this.gbNotes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 
    }
}
