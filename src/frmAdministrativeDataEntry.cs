/*
 * Lets a user add, view or edit one administrative record. On load the form builds its helper
 * objects, reads the data mode held in clsSystemVariables.DataMode and enables or fills the entry
 * fields to match. Lookups for provider, problem and activity code go through the shared static
 * clsSearch settings and the modal frmSearch. Saving checks the required fields, copies the
 * controls into the clsAdministrativeDataEntry helper, sends them to the server, and keeps the
 * returned record id in the static clsAdministrativeDataEntry.sAmhRec, which later saves and
 * reloads use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmAdministrativeDataEntry : System.Windows.Forms.Form
    {

        /// <summary>
        /// Server data helper; created in InitializeClasses and used to fill tables in the shared
        /// data set before they are read.
        /// </summary>
        private clsRPMSData _rd = null;
        public clsRPMSData rd
        {
            get
            {
                return _rd;
            }
            set
            {
                _rd = value;
            }
        }
        
        /// <summary>
        /// Utility helper used for lookups, list view filling, date conversion, clipboard actions
        /// and error display; every handler that calls it needs the form's Load to have run first.
        /// </summary>
        private clsRPMSUtil _ru = null;
        public clsRPMSUtil ru
        {
            get
            {
                return _ru;
            }
            set
            {
                _ru = value;
            }
        }

        /// <summary>
        /// Holds the field values for a save and performs the save call that returns the record id.
        /// </summary>
        private clsAdministrativeDataEntry _ad = null;
        public clsAdministrativeDataEntry ad
        {
            get
            {
                return _ad;
            }
            set
            {
                _ad = value;
            }
        }

        private clsError _er = null;
        public clsError er
        {
            get
            {
                return _er;
            }
            set
            {
                _er = value;
            }
        }

        /// <summary>
        /// Set by CheckRequiredFields; true only when every checked field has a value, and the save
        /// handler stops when it is false.
        /// </summary>
        private bool _bRequiredData = false;
        public bool bRequiredData
        {
            get
            {
                return _bRequiredData;
            }
            set
            {
                _bRequiredData = value;
            }
        }

        /// <summary>
        /// Becomes true only after a save with no stored error; FormClosing skips its unsaved-data
        /// prompt when it is set.
        /// </summary>
        private bool _bSaved = false;
        public bool bSaved
        {
            get
            {
                return _bSaved;
            }
            set
            {
                _bSaved = value;
            }
        }
        /// <summary>
        /// Location and community ids picked by cbAdministrativeProgram_SelectedIndexChanged and
        /// passed to the save; they stay null until a matching program is chosen.
        /// </summary>
        public string sLocationIEN
        {
            get
            {
                return _sLocationIEN;
            }
            set
            {
                _sLocationIEN = value;
            }
        }
        private string _sLocationIEN;

        public string sCommunityIEN
        {
            get
            {
                return _sCommunityIEN;
            }
            set
            {
                _sCommunityIEN = value;
            }
        }
        private string _sCommunityIEN;

        public frmAdministrativeDataEntry()
        {
            InitializeComponent();
        }

        private void cmdAdministrativeClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// View mode never prompts. In other modes an unsaved form asks before closing, and
        /// answering No cancels the close so the entries stay on screen.
        /// </summary>
        private void frmAdministrativeDataEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {
            }
            else
            {
                if (bSaved)
                {
                }
                else
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        
        private void frmAdministrativeDataEntry_Load(object sender, EventArgs e)
        {
            // Must come first: CheckDataMode, the loaders and every handler call through ru, rd
            // and ad, which are null until this runs.
            InitializeClasses();
            CheckDataMode(clsSystemVariables.DataMode);
            LoadStatusBar(clsPatient.sPatstat);
            LoadColumnHeaders();

            this.Text = "Administrative Data Entry - " + clsSystemVariables.DataMode + " Administrative Data";

        }

        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            er = new clsError();
            ad = new clsAdministrativeDataEntry();
        }

        /// <summary>
        /// Edit only enables the fields; it loads nothing here, so the record is expected to come
        /// through GetAdministrativeDataEntryForm. Add clears, loads the program list, enables and
        /// fills defaults. Any other mode, such as View, changes nothing, so the group box and Save
        /// stay disabled as set in the designer.
        /// </summary>
        private void CheckDataMode(string sDm)
        {
            if (sDm == "Edit")
            {
                EnableDataEntry();
            }
            else if (sDm == "Add")
            {
                ClearForm();
                LoadTables();
                EnableDataEntry();
                PopulateDefaults();
            }
        }

        /// <summary>
        /// Puts the current user, from nDUZ and sDUZName, into the provider list so a new record
        /// starts with a primary provider.
        /// </summary>
        private void PopulateDefaults()
        {
            //Added Primary Provider
            ru.AddPrimaryProvider(lvwAdministrativeProvider, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
        }

        private void ClearForm()
        {
            ClearAdministrativeInformation();
        }

        private void EnableDataEntry()
        {
            gbAdministrativeEntry.Enabled = true;
            cmdAdministrativeSave.Enabled = true;
            cmdAdministrativeSave.Enabled = true;
        }

        private void LoadStatusBar(string sP)
        {
            ssLabel.Text = sP;
        }

        /// <summary>
        /// Each list view gets three columns with only the middle one visible; the zero-width first
        /// column holds the id, which becomes the item's Text and is what the save reads.
        /// </summary>
        private void LoadColumnHeaders()
        {
            lvwAdministrativeProvider.Columns.Clear();
            lvwAdministrativeProvider.Columns.Add("BMXIEN", 0);
            lvwAdministrativeProvider.Columns.Add("Provider", 225);
            lvwAdministrativeProvider.Columns.Add("", 0);

            lvwAdministrativeProblem.Columns.Clear();
            lvwAdministrativeProblem.Columns.Add("BMXIEN", 0);
            lvwAdministrativeProblem.Columns.Add("Problem", 225);
            lvwAdministrativeProblem.Columns.Add("", 0);

            lvwAdministrativeActivityCode.Columns.Clear();
            lvwAdministrativeActivityCode.Columns.Add("BMXIEN", 0);
            lvwAdministrativeActivityCode.Columns.Add("Code", 225);
            lvwAdministrativeActivityCode.Columns.Add("", 0);
        }

        private void LoadTables()
        {
            LoadProgramTable("9002011", ".02");
        }

        /// <summary>
        /// Fills the program combo from the server's set of codes for the given file and field
        /// numbers.
        /// </summary>
        private void LoadProgramTable(string sFile, string sField)
        {
            ru.GetSetOfCodes(cbAdministrativeProgram, sFile, sField);
        }

        /// <summary>
        /// Order matters: clearing empties the program combo's items, so the list is loaded again
        /// before the record sets the combo's text, and the comments are appended last into the
        /// emptied comment box.
        /// </summary>
        public void GetAdministrativeDataEntryForm(string sli)
        {
            ClearForm();
            LoadTables();
            GetAdministrativeInformation(sli);
            GetAdministrativeComment(sli);
        }

        /// <summary>
        /// Resets every entry control to its starting value; the program combo loses its items as
        /// well as its text, so callers reload the list afterwards.
        /// </summary>
        private void ClearAdministrativeInformation()
        {
            //Administrative Data Tab
            cbAdministrativeProgram.Items.Clear();
            dtpAdministrativeEncounterDate.Value = DateTime.Now;    //A742-*   defaulting to encounter date/time
            lvwAdministrativeProvider.Items.Clear();                //A742-L
            lvwAdministrativeProblem.Items.Clear();
            txtProviderNarrative.Text = "";
            lvwAdministrativeActivityCode.Items.Clear();            //A742-N
            txtAdministrativeActivityTime.Text = "";
            txtAdministrativeNumberServed.Text = "1";               //A742-T, defaulted to 1

            rtbAdministrativeComment.Text = "";                   

        }

        /// <summary>
        /// Reads the record named by sl from the server into the form. Each column is matched by
        /// name; list columns hold "id~text", split so piece 1 is the hidden id and piece 2 the
        /// visible text.
        /// </summary>
        private void GetAdministrativeInformation(string sl)
        {
            string sBmxIen, line, sProgram, sProvider, sProblem, sProvNarrative, sActivityCode, sTime, sNumberServed;

            string sParams = "AMHG GET ADMIN RECORD^" + sl;
            string sTableName = "AdminRecord";
            string sDefault = "Generic";

            try
            {
                // Runs the server call and stores the reply as a table named AdminRecord in the
                // shared data set, which is then read back by that name.
                rd.CheckTable(sParams, sTableName, sDefault, true);

                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTableName];

                // Every row and column is visited; with more than one row, later rows overwrite
                // the text fields while list views collect one item per row.
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sBmxIen = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "Program")
                        {
                            sProgram = Convert.ToString(dr[dc]);
                            cbAdministrativeProgram.Text = sProgram;
                        }
                        else if (dc.ColumnName == "Date")
                        {
                            // The date arrives as comma-separated year, month, day, hour and
                            // minute; seconds are set to 0. A missing or non-numeric piece, or an
                            // impossible date, throws and ends the load through the catch below,
                            // leaving any fields already filled.
                            line = Convert.ToString(dr[dc]);
                            Int32 nYear = Convert.ToInt32(BMXNet.M.Piece(line, ",", 1));
                            Int32 nMonth = Convert.ToInt32(BMXNet.M.Piece(line, ",", 2));
                            Int32 nDay = Convert.ToInt32(BMXNet.M.Piece(line, ",", 3));
                            Int32 nHour = Convert.ToInt32(BMXNet.M.Piece(line, ",", 4));
                            Int32 nMinute = Convert.ToInt32(BMXNet.M.Piece(line, ",", 5));
                            dtpAdministrativeEncounterDate.Value = new DateTime(nYear, nMonth, nDay, nHour, nMinute, 0); 
                        }
                        else if (dc.ColumnName == "Provider")
                        {
                            sProvider = Convert.ToString(dr[dc]);
                            // Empty provider, problem or activity values add no list item, so the
                            // list stays empty and the save check will ask for it.
                            if (!String.IsNullOrEmpty(sProvider))
                            {
                                ListViewItem itm = new ListViewItem(ru.GetPiece(sProvider, "~", 1));
                                itm.SubItems.Add(ru.GetPiece(sProvider, "~", 2));
                                lvwAdministrativeProvider.Items.Add(itm);
                            }
                        }
                        else if (dc.ColumnName == "Problem")
                        {
                            sProblem = Convert.ToString(dr[dc]);
                            if (!String.IsNullOrEmpty(sProblem))
                            {
                                ListViewItem itm = new ListViewItem(ru.GetPiece(sProblem, "~", 1));
                                itm.SubItems.Add(ru.GetPiece(sProblem, "~", 2));
                                lvwAdministrativeProblem.Items.Add(itm);
                            }
                        }
                        else if (dc.ColumnName == "ProviderNarrative")
                        {
                            sProvNarrative = Convert.ToString(dr[dc]);
                            txtProviderNarrative.Text = sProvNarrative;
                        }
                        else if (dc.ColumnName == "ActivityCode")
                        {
                            sActivityCode = Convert.ToString(dr[dc]);
                            if (!String.IsNullOrEmpty(sActivityCode))
                            {
                                ListViewItem itm = new ListViewItem(ru.GetPiece(sActivityCode, "~", 1));
                                itm.SubItems.Add(ru.GetPiece(sActivityCode, "~", 2));
                                lvwAdministrativeActivityCode.Items.Add(itm);
                            }
                        }
                        else if (dc.ColumnName == "Time")
                        {
                            sTime = Convert.ToString(dr[dc]);
                            txtAdministrativeActivityTime.Text = sTime;
                        }
                        else if (dc.ColumnName == "NumberServed")
                        {
                            sNumberServed = Convert.ToString(dr[dc]);
                            txtAdministrativeNumberServed.Text = sNumberServed;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the call or the parsing is reported with the call string; nothing
                // is retried.
                ru.GenericError(ex, sParams);
            }
        }

        /// <summary>
        /// Loads the comment rows for record sl into the comment box.
        /// </summary>
        private void GetAdministrativeComment(string sl)
        {
            string line;

            string sParams = "AMHG GET ADMIN COMMENTS^" + sl;
            string sTableName = "AdministrativeComments";
            string sDefault = "Generic";

            try
            {
                rd.CheckTable(sParams, sTableName, sDefault, true);

                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTableName];

                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "Comment")
                        {
                            line = Convert.ToString(dr[dc]);
                            // Rows are appended with no separator, so two rows holding "ab" and
                            // "cd" give "abcd"; this relies on the box having been emptied by
                            // ClearForm first.
                            rtbAdministrativeComment.Text = rtbAdministrativeComment.Text + line;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sParams);
            }
        }

        private void cmdAdministrativeProvider_Click(object sender, EventArgs e)
        {
            // clsSearch is static shared state read by frmSearch, so each field is set here before
            // the dialog opens, and the choice is read back from it afterwards.
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Primary Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Primary Provider";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            frmSearch fmS = new frmSearch();
            fmS.ShowDialog();

            // bItemSelected, the selected id and texts are left in clsSearch by frmSearch; nothing
            // is added when the dialog closes without a choice.
            if (clsSearch.bItemSelected == true)
            {
                ru.AddToListView(lvwAdministrativeProvider, clsSearch.sSearchItemSelectedIEN,
                clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

        }

        private void cmdAdministrativeActivityCode_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = true;
            // The activity search passes the screen string and patient flag below unchanged to the
            // search; the second text is given to AddToListView before the first, the reverse of
            // the provider search.
            clsSearch.nFile = 9002012; //File 9002012 includes fields for Hospital Based and Chargeable
            clsSearch.sIndex = "B*C*D";
            clsSearch.nField1 = .01; //Name Field
            clsSearch.nField2 = .02; //Narrative Field
            clsSearch.sSearchListViewHeader1 = "Code";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Activity";
            clsSearch.nSearchListViewHeader2Width = 200;
            clsSearch.sSearchTitle = "Activity";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,6),'$P($G(*(0)),U,9)";
            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;

            frmSearch fmS = new frmSearch();
            fmS.ShowDialog();

            if (clsSearch.bItemSelected == true)
            {
                ru.AddToListView(lvwAdministrativeActivityCode, clsSearch.sSearchItemSelectedIEN,
                clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
            }

        }

        private void cmdProblem_Click(object sender, EventArgs e)
        {
            // Same clsSearch pattern as the other lookups, with the encounter date added as a
            // search date.
            clsSearch.bSingle = true;
            clsSearch.nFile = 9002012.2;
            clsSearch.sIndex = "BAA*C";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = .02;
            clsSearch.sSearchListViewHeader1 = "Code";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.nSearchListViewHeader2Width = 225;
            clsSearch.sSearchListViewHeader2 = "Narrative";
            clsSearch.sSearchTitle = "Primary Problem/POV";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            // The date part before the first space of the picker's text is converted to the server
            // date form, so changing the encounter date after picking a problem does not redo this
            // search.
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(BMXNet.M.Piece(Convert.ToString(dtpAdministrativeEncounterDate.Value), " ", 1));             //A742-P
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;

            frmSearch fmS = new frmSearch();
            fmS.ShowDialog();

            //clear
            clsSearch.sSearchDate = "";

            // sSearchDate was cleared just above so the other lookups, which never set it, do not
            // inherit this date.
            if (clsSearch.bItemSelected == true)
            {
                ru.AddToListView(lvwAdministrativeProblem, clsSearch.sSearchItemSelectedIEN,
                clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
            }

        }

        /// <summary>
        /// Hands the mouse event, the comment box and the Copy and Cut items to ru; the Cut, Copy
        /// and Paste handlers below act on ru.rtb rather than on the comment box directly.
        /// </summary>
        private void rtbAdministrativeComment_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbAdministrativeComment, tsmCopy, tsmCut);
        }

        private void tsmCut_Click(object sender, EventArgs e)
        {
            ru.DoCut(ru.rtb);
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            ru.DoCopy(ru.rtb);
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            ru.DoPaste(ru.rtb);
        }

        /// <summary>
        /// Save flow: check required fields, reset the error state, send the record, reload it on
        /// success, then close the form.
        /// </summary>
        private void cmdAdministrativeSave_Click(object sender, EventArgs e)
        {
            // Only the first letter of the mode is sent, so "Add" becomes "A" and "Edit" becomes
            // "E".
            string sDm = clsSystemVariables.DataMode.Substring(0, 1);

            //A754-ii check required fields
            CheckRequiredFields(sDm);

            if (bRequiredData == false)
            {
            }
            else
            {
                // The progress bar is reset and shown, then moved by 50 before and 50 after the
                // save.
                tsPb.Value = 0;
                tsPb.Visible = true;
                ru.IncrementProgressBar(tsPb, 50);

                // The shared error flag, counter and first 999 stored messages are cleared so that
                // any error seen after the save comes from this save alone.
                clsError.bError = false;
                ssLabel2.Text = "Saving...";
                clsError.nErrorCounter = 0;
                Array.Clear(clsError.sErrors, 0, 999);

                //save every thing
                SaveAdministrativeData(sDm);

                ru.IncrementProgressBar(tsPb, 50);

                // The record is reloaded from the server after a save that succeeded; after a
                // failure the form keeps what the user entered.
                if (clsError.bError == false)
                {
                    Refresh(clsAdministrativeDataEntry.sAmhRec);
                    bSaved = true;
                    ssLabel2.Text = "Saved";
                    clsSystemVariables.DataMode = "Edit";
                }

                // The form closes after every save attempt that passed the check; after a failure
                // bSaved is unchanged, so FormClosing asks before discarding the entries.
                tsPb.Visible = false;
                this.Close();
            }

        }

        private void Refresh(string sA)
        {
            GetAdministrativeDataEntryForm(sA);
        }

        /// <summary>
        /// Starts from true and lets CheckAdmin turn it off.
        /// </summary>
        private void CheckRequiredFields(string dm)
        {
            bRequiredData = true;

            //A754-ii
            CheckAdmin(dm);

            if (bRequiredData == false) return;

        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first blank one: Program, Primary
        /// Provider, Primary Problem, Provider Narrative, Activity Code, Activity Time. Only one
        /// message is shown and focus moves to that control; Number Served and the comment are not
        /// checked.
        /// </summary>
        private void CheckAdmin(string d)
        {
            if (cbAdministrativeProgram.Text == "")
            {
                MessageBox.Show("Required field Program is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                cbAdministrativeProgram.Select();
            }
            else if (lvwAdministrativeProvider.Items.Count == 0)
            {
                MessageBox.Show("Required field Primary Provider is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwAdministrativeProvider.Select();
            }
            else if (lvwAdministrativeProblem.Items.Count == 0)
            {
                MessageBox.Show("Required field Primary Problem is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwAdministrativeProblem.Select();
            }
            else if (txtProviderNarrative.Text == "")
            {
                MessageBox.Show("Required field Provider Narrative is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                txtProviderNarrative.Select();
            }
            else if (lvwAdministrativeActivityCode.Items.Count == 0)
            {
                MessageBox.Show("Required field Activity Code is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwAdministrativeActivityCode.Select();
            }
            else if (txtAdministrativeActivityTime.Text == "")
            {
                MessageBox.Show("Required field Activity Time is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                txtAdministrativeActivityTime.Select();
            }

        }

        /// <summary>
        /// Copies the form into ad and sends it. Items[0] is safe to read here because CheckAdmin
        /// has already required at least one item in each list.
        /// </summary>
        private void SaveAdministrativeData(string dm)
        {
            DateTime dt = dtpAdministrativeEncounterDate.Value;
            // The date part before the first space of the culture's date text is converted to the
            // server form, then joined with the time from the picker's hour and minute by a
            // period.
            string p = Convert.ToString(dt);
            p = BMXNet.M.Piece(p, " ", 1);
            string sTime = ru.VBtoIFMTime(dtpAdministrativeEncounterDate.Value.Hour, dtpAdministrativeEncounterDate.Value.Minute);

            ad.sEncounterDate = ru.VBDateConvertertoIFM(p) + "." + sTime;
            
            // The program sent is the part of the combo text before its first hyphen.
            ad.sProgram = BMXNet.M.Piece(cbAdministrativeProgram.Text, "-", 1);
            // Item Text is the hidden id column, so ids rather than display names are sent for
            // provider, problem and activity.
            ad.sProvider = lvwAdministrativeProvider.Items[0].Text;
            ad.sPOV = lvwAdministrativeProblem.Items[0].Text;
            ad.sNarrative = txtProviderNarrative.Text;
            ad.sActivity = lvwAdministrativeActivityCode.Items[0].Text;
            ad.sActivityTime = txtAdministrativeActivityTime.Text;
            ad.sNumberServed = txtAdministrativeNumberServed.Text;
            ad.sComment = rtbAdministrativeComment.Text;

            ad.sCommunityIEN = sCommunityIEN;
            ad.sLocationIEN = sLocationIEN;

            // The record id is kept before the call because the call's reply replaces it.
            string sSentAmhRec = clsAdministrativeDataEntry.sAmhRec;
            clsAdministrativeDataEntry.sAmhRec = ad.SaveAdministrativeData(dm, 
                clsAdministrativeDataEntry.sAmhRec, 
                ad.sEncounterDate, 
                ad.sProgram, 
                ad.sProvider, 
                ad.sPOV, 
                ad.sNarrative, 
                ad.sActivity, 
                ad.sActivityTime, 
                ad.sNumberServed, 
                ad.sLocationIEN, 
                ad.sCommunityIEN, 
                ad.sComment);

            if (!string.IsNullOrEmpty(clsAdministrativeDataEntry.sAmhRec))
            {
                // A reply whose first character is "0" is treated as a failure: the whole reply is
                // stored as the error text and the record id sent is put back, so a later save goes
                // to the same record. DataMode stays unchanged because StoreError sets
                // clsError.bError.
                if (clsAdministrativeDataEntry.sAmhRec.Substring(0, 1) == "0")
                {
                    clsError.sErrorString = clsAdministrativeDataEntry.sAmhRec;
                    er.StoreError(clsError.sErrorString);
                    clsAdministrativeDataEntry.sAmhRec = sSentAmhRec;
                }
                else
                {

                }

            }

        }

        /// <summary>
        /// Maps the four program names to the site's default location and community ids; any other
        /// text leaves the previous values in place.
        /// </summary>
        private void cbAdministrativeProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbAdministrativeProgram.Text == "MENTAL HEALTH")
            {
                sLocationIEN = clsBHSiteParameters.sDefMHLocIEN;
                sCommunityIEN = clsBHSiteParameters.sDefMHCommIEN;
            }
            else if (this.cbAdministrativeProgram.Text == "SOCIAL SERVICES")
            {
                sLocationIEN = clsBHSiteParameters.sDefSSLocIEN;
                sCommunityIEN = clsBHSiteParameters.sDefSSCommIEN;
            }
            else if (this.cbAdministrativeProgram.Text == "CHEMICAL DEPENDENCY")
            {
                sLocationIEN = clsBHSiteParameters.sDefCDLocIEN;
                sCommunityIEN = clsBHSiteParameters.sDefCDCommIEN;
            }
            else if (this.cbAdministrativeProgram.Text == "OTHER")
            {
                sLocationIEN = clsBHSiteParameters.sDefOthLocIEN;
                sCommunityIEN = clsBHSiteParameters.sDefOthCommIEN;
            }
        }

        /// <summary>
        /// Warns when the activity time is not numeric; the handler only shows a message and leaves
        /// the text as entered.
        /// </summary>
        private void txtAdministrativeActivityTime_Validating(object sender, EventArgs e)
        {
            string sLine = txtAdministrativeActivityTime.Text;
            bool bL = ru.IsNumeric(sLine);

            if (bL == false)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same check for number served, but an empty value is allowed without a message.
        /// </summary>
        private void txtAdministrativeNumberServed_Validating(object sender, EventArgs e)
        {
            string sLine = txtAdministrativeNumberServed.Text;

            if (String.IsNullOrEmpty(sLine))
            {
            }
            else
            {
                bool bL = ru.IsNumeric(sLine);

                if (bL == false)
                {
                    MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Drops any typed character that is neither a digit nor a control key such as Backspace;
        /// marking the key as handled stops it from reaching the text box.
        /// </summary>
        private void txtAdministrativeNumberServed_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sLine = txtAdministrativeNumberServed.Text;

            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (Char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Same digit-only key filter for the activity time box.
        /// </summary>
        private void txtAdministrativeActivityTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sLine = txtAdministrativeActivityTime.Text;

            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (Char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }
            }
        }

    }
}
