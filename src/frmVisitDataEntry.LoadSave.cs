/*
 * Load prepares every list's columns, then either seeds the primary provider (Add) or fills the
 * controls from the AMHG GET VISIT calls. The buttons fill the lists from frmSearch, and Save
 * validates, sends the visit and then each part keyed by the IEN it returns. The record IEN, data
 * mode, search results, wellness values and error list live in shared statics (clsVisitDataEntry,
 * clsSystemVariables, clsSearch, clsWellness), so order matters. A search's results are read right
 * after its dialog returns, and parts are saved only after SaveVisit has set sAmhRec.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The visit form's constructor, helpers, state, Load, Save and Close, and the handlers its
    /// designer code wires. The record comes from statics set by the opener (frmRecordSelector):
    /// clsSystemVariables.DataMode ("Add" or "Edit"), clsVisitDataEntry.sAmhRec and
    /// clsVisitDataEntry.bEHRCreated.
    /// </summary>
    public partial class frmVisitDataEntry
    {
        #region Properties
        /// <summary>
        /// Each helper below stays null until InitializeClasses, which Load calls first; Save and
        /// the button handlers call ru, rd and vd on the assumption that it has run.
        /// </summary>
        private clsRPMSUtil _Ru = null;
        private clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        private clsRPMSData _Rd = null;
        private clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }
        private clsVisitDataEntry _Vd = null;
        private clsVisitDataEntry vd
        {
            get { return _Vd; }
            set { _Vd = value; }
        }
        private clsElectronicSignature _Es = null;
        private clsElectronicSignature es
        {
            get { return _Es; }
            set { _Es = value; }
        }
        private clsPCCVisitSelect _Pc = null;
        private clsPCCVisitSelect pc
        {
            get { return _Pc; }
            set { _Pc = value; }
        }
        /// <summary>
        /// Held for the form's dialogs; on the no-question close paths FormClosing calls
        /// CloseChildDialog before the form goes.
        /// </summary>
        private Form _childDialog = null;
        public Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }
        /// <summary>
        /// Set only at the end of a save that got an IEN, just before Close, so FormClosing skips
        /// the unsaved-data question.
        /// </summary>
        private bool _bSaved = false;
        public bool bSaved
        {
            get { return _bSaved; }
            set { _bSaved = value; }
        }
        /// <summary>
        /// In this file only GetVisit sets it, so an Add visit leaves it as it was; while true,
        /// GetEducationTopics and GetHealthFactors skip their server reads.
        /// </summary>
        private bool bWellnessLoaded
        {
            get { return _BWellnessLoaded; }
            set { _BWellnessLoaded = value; }
        }

        /// <summary>
        /// The result of CheckRequiredFields, read by cmdSave_Click straight after the check.
        /// </summary>
        private bool bRequiredData = false;
        /// <summary>
        /// Recomputed from dsm5list on every SavePOV call, so removing the no-show code before a
        /// later save clears it.
        /// </summary>
        private bool bNoShow = false;
        private bool bOKtoPCC = false;
        private bool bDeleteWellness = false;
        /// <summary>
        /// Each edit flag pairs with an index field below: while it is true, the next add writes
        /// over the row at that index instead of appending a row, and the flag drops back to false
        /// after that one write.
        /// </summary>
        private bool bEditEducationTopic = false;
        private bool bEditHealthFactor = false;
        private bool bEditMeasurement = false;
        /// <summary>
        /// Only when this is true does Save also call SaveAssessment.
        /// </summary>
        private bool bInitialIntakeDocument = false;
        private int nEditEducationTopicIndex = 0;
        private int nEditHealthFactorIndex = 0;
        private int nEditMeasurementIndex = 0;
        private string sIntakeProviderIEN = "";
        private string sIntakeProvider = "";
        private string sIntakeDate = "";
        #endregion

        public frmVisitDataEntry()
        {
            InitializeComponent();
            // KeyPreview is on: any key or click on the form counts as activity for the idle timer.
            KeyPress += delegate { clsSystemVariables.dTimer = DateTime.Now; };
            MouseDown += delegate { clsSystemVariables.dTimer = DateTime.Now; };
            // Must follow InitializeComponent, since it attaches handlers to controls that the
            // call creates.
            AddEventHandlers();
        }

        /// <summary>
        /// The handlers the designer code does not wire.
        /// </summary>
        private void AddEventHandlers()
        {
            this.dsm5list.SelectedIndexChanged += new System.EventHandler(this.dsm5list_SelectedIndexChanged);
            this.dsm5list.DoubleClick += new System.EventHandler(this.dsm5list_DoubleClick);
            this.lvwEducationTopics.DoubleClick += new System.EventHandler(this.lvwEducationTopics_DoubleClick);
            this.lvwHealthFactors.DoubleClick += new System.EventHandler(this.lvwHealthFactors_DoubleClick);
            this.lvwScreening.Click += new System.EventHandler(this.lvwScreening_Click);
            this.lvwWellnessHistorical.Click += new System.EventHandler(this.lvwWellnessHistorical_Click);
            this.lvwActivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwActivity_MouseDown);
            this.lvwClinic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwClinic_MouseDown);
            this.lvwCommServ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwCommServ_MouseDown);
            this.lvwEncLoc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwEncLoc_MouseDown);
            this.lvwLocalServiceSite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwLocalServiceSite_MouseDown);
            this.lvwMeasurementType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwMeasurementType_MouseDown);
            this.lvwPP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwPP_MouseDown);
            this.lvwPlacementDisposition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwPlacementDisposition_MouseDown);
            this.lvwTypeofContact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwTypeofContact_MouseDown);
        }

        private void InitializeClasses()
        {
            // Each helper is created only when null, so a second call keeps the existing instances
            // and the values vd holds between Load and Save.
            if (ru == null) ru = new clsRPMSUtil();
            if (rd == null) rd = new clsRPMSData();
            if (vd == null) vd = new clsVisitDataEntry();
            if (es == null) es = new clsElectronicSignature();
            if (pc == null) pc = new clsPCCVisitSelect();
        }

        #region Load
        /// <summary>
        /// Add starts with the user as primary provider; Edit reads the stored visit back. Entry
        /// opens in both (View shows the visit as text from the record selector instead).
        /// </summary>
        private void frmVisitDataEntry_Load(object sender, EventArgs e)
        {
            // Runs before anything else in Load, because the next lines call ru and GetVisit calls
            // rd.
            InitializeClasses();
            // Columns are set before any rows exist, so the rows GetVisit adds appear under the
            // intended headers.
            LoadColumnHeaders();
            ssLabel.Text = clsPatient.sPatstat;
            // Fills the program choices before GetVisit sets cbProgram.Text for an existing visit.
            ru.GetSetOfCodes(cbProgram, "9002011", ".02");
            // The wellness entries are shared statics: a visit starts without the last one's.
            new clsWellness().ClearVariables();
            // Any mode other than Add, View included, reads the stored visit named by sAmhRec.
            if (clsSystemVariables.DataMode == "Add")
            {
                ru.AddPrimaryProvider(lvwPP, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
            }
            else
            {
                GetVisit(clsVisitDataEntry.sAmhRec);
            }
            // In View these two groups and Save are left as the designer set them.
            if (clsSystemVariables.DataMode != "View")
            {
                gbVisitInfo.Enabled = true;
                gbActivity.Enabled = true;
                cmdSave.Enabled = true;
            }
            CheckWellnessMode();
            // Reset after the server calls above, so a slow load does not count against the idle
            // timeout.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void LoadColumnHeaders()
        {
            // One-entry lists: the IEN is the zero-width item text, the name is shown.
            foreach (ListView lv in new ListView[] { lvwPP, lvwClinic, lvwTypeofContact, lvwEncLoc, lvwCommServ, lvwActivity, lvwLocalServiceSite, lvwPlacementDisposition, lvwCDCompCode, lvwMeasurementType, lvwMeasurementProvider })
            {
                // Each of these lists gets three columns: the hidden IEN, the visible Name at
                // width 250, and an unnamed third column of width 0 that stays hidden.
                LoadHeader(lv, "BMXIEN,0", "Name,250", ",0");
            }
            LoadHeader(dsm5list, "BMXIEN,0", "POV,100", "Narrative,450");
            LoadHeader(lvwAxisII, "BMXIEN,0", "POV,100", "Narrative,450");
            LoadHeader(lvwAxisIV, "BMXIEN,0", "POV,100", "Narrative,450");
            // Eight columns: only Qty (width 50) and CPT (width 450) are visible; the other six
            // have width 0 but still hold values in each row.
            LoadHeader(lvwCPTCodes, "BMXIEN,0", "Qty,50", "CPT,450", "Primary,0", "Time,0", "Date,0", "Provider,0", "Encounter,0");
            LoadHeader(lvwSecondaryProviders, "BMXIEN,0", "Provider,300");
            LoadHeader(lvwMeasurementDataEntry, "BMXIEN,0", "Type IEN,0", "Date,100", "Value,75", "Provider IEN,0", "Provider,150", "Type,100");
            LoadHeader(lvwMeasurementView, "BMXIEN,0", "Date,100", "Type,100", "Value,75", "Provider,150");
        }

        /// <summary>
        /// Each header is "Name,Width".
        /// </summary>
        private void LoadHeader(ListView lv, params string[] sHeaders)
        {
            // Clearing first lets the wellness loaders reuse lvwWellnessHistorical with a
            // different column set on each call.
            lv.Columns.Clear();
            foreach (string s in sHeaders)
            {
                // Every header needs a numeric width, because Convert.ToInt32 throws otherwise and
                // this method has no catch.
                lv.Columns.Add(M.Piece(s, ",", 1), Convert.ToInt32(M.Piece(s, ",", 2)));
            }
        }

        /// <summary>
        /// Reads the stored visit (AMHG GET VISIT, one row; pointers as IEN~Text, the date as
        /// Y,M,D,H,Min), then its lists.
        /// </summary>
        private void GetVisit(string sAmh)
        {
            // The same string goes to CheckTable and, on failure, to GenericError, so the error
            // report names the call that failed.
            string sParam = "AMHG GET VISIT^" + sAmh;
            try
            {
                rd.CheckTable(sParam, "VisitRecord", "Generic", true);
                // The body runs once per returned row; if a second row came back, it would
                // overwrite the text fields and add a second entry to each pointer list.
                foreach (DataRow dr in clsSystemVariables.dsDataSet.Tables["VisitRecord"].Rows)
                {
                    AddPointer(lvwPP, Convert.ToString(dr["PrimaryProvider"]));
                    cbProgram.Text = Convert.ToString(dr["Program"]);
                    AddPointer(lvwClinic, Convert.ToString(dr["EncounterClinic"]));
                    AddPointer(lvwTypeofContact, Convert.ToString(dr["TypeofContact"]));
                    AddPointer(lvwEncLoc, Convert.ToString(dr["EncounterLocation"]));
                    AddPointer(lvwCommServ, Convert.ToString(dr["CommunityofService"]));
                    AddPointer(lvwLocalServiceSite, Convert.ToString(dr["LocalServiceSite"]));
                    // The activity list shows the name before the code, as cmdActivity_Click adds it.
                    string s = Convert.ToString(dr["Activity"]);
                    if (s != "")
                    {
                        ru.AddToListView(lvwActivity, M.Piece(s, "~", 1), M.Piece(s, "~", 3), M.Piece(s, "~", 2));
                    }
                    s = Convert.ToString(dr["EncounterDate"]);
                    // Seconds are always 0. A missing or non-numeric part makes Convert.ToInt32
                    // throw; the catch reports it, and the fields after this line are then left
                    // unset.
                    dtpEncDt.Value = new DateTime(Convert.ToInt32(M.Piece(s, ",", 1)), Convert.ToInt32(M.Piece(s, ",", 2)), Convert.ToInt32(M.Piece(s, ",", 3)), Convert.ToInt32(M.Piece(s, ",", 4)), Convert.ToInt32(M.Piece(s, ",", 5)), 0);
                    cbAppt.Text = Convert.ToString(dr["AppointmentWalkin"]);
                    txtVisitFlag.Text = Convert.ToString(dr["VisitFlag"]);
                    txtActivityTime.Text = Convert.ToString(dr["ActivityTime"]);
                    // Only the exact text "1" checks the box; any other value, empty included,
                    // leaves it unchecked.
                    chkInterpreter.Checked = Convert.ToString(dr["Interpreter"]) == "1";
                    txtNumberServed.Text = Convert.ToString(dr["NumberServed"]);
                    txtChiefComplaint.Text = Convert.ToString(dr["ChiefComplaint"]);
                    // An EHR-created note is saved back unchanged from vd (SaveProgressNotes).
                    vd.sProgressNotes = Convert.ToString(dr["ProgressNotes"]);
                    rtbSoap.Text = vd.sProgressNotes;
                    rtbCommentAppointment.Text = Convert.ToString(dr["CommentNextAppointment"]);
                    txtPlacementName.Text = Convert.ToString(dr["PlacementName"]);
                    rtbPrescriptionEntry.Text = Convert.ToString(dr["PrescriptionEntry"]);
                    rtbAxisIII.Text = Convert.ToString(dr["AxisIII"]);
                    txtAxisV.Text = Convert.ToString(dr["AxisV"]);
                    txtGAFScaleType.Text = Convert.ToString(dr["GAF"]);
                }
            }
            catch (Exception oErr)
            {
                // The list loads below still run after this error, so a failed visit read can
                // leave the form partly filled.
                ru.GenericError(oErr, sParam);
            }
            // Each list load has its own try/catch, so one failing list does not stop the ones
            // after it.
            LoadList(dsm5list, "AMHG GET VISIT POV^" + sAmh);
            LoadList(lvwAxisII, "AMHG GET VISIT AXIS II^" + sAmh);
            LoadList(lvwAxisIV, "AMHG GET VISIT AXIS IV^" + sAmh);
            LoadList(lvwCPTCodes, "AMHG GET VISIT CPT^" + sAmh);
            LoadList(lvwSecondaryProviders, "AMHG GET VISIT SEC PROV^" + sAmh);
            LoadList(lvwMeasurementDataEntry, "AMHG GET VISIT MEASUREMENTS^" + sAmh);
            GetEducationTopics(sAmh);
            GetHealthFactors(sAmh);
            GetScreening(sAmh);
            // Set after the reads, so later calls of GetEducationTopics and GetHealthFactors keep
            // the user's edits instead of reloading; GetScreening has no such check and clears its
            // list on every call.
            bWellnessLoaded = true;
        }

        private void AddPointer(ListView lv, string s)
        {
            // An empty pointer leaves the list empty, and CheckRequiredFields later reports the
            // lists it requires.
            if (s != "")
            {
                ru.AddToListView(lv, M.Piece(s, "~", 1), M.Piece(s, "~", 2), M.Piece(s, "~", 3));
            }
        }

        /// <summary>
        /// One row per record: the first column is the item text (the IEN), the others subitems.
        /// </summary>
        private void LoadList(ListView lv, string sParam)
        {
            // Cleared even when the call then fails, so a failed load leaves no rows from an
            // earlier load.
            lv.Items.Clear();
            try
            {
                rd.CheckTable(sParam, "VisitList", "Generic", true);
                foreach (DataRow dr in clsSystemVariables.dsDataSet.Tables["VisitList"].Rows)
                {
                    // Column 0 becomes the item text and each further column a subitem, in order,
                    // so the server's column order must match the headers LoadColumnHeaders set.
                    ListViewItem lvi = lv.Items.Add(Convert.ToString(dr[0]));
                    for (int i = 1; i < dr.ItemArray.Length; i++)
                    {
                        lvi.SubItems.Add(Convert.ToString(dr[i]));
                    }
                }
            }
            catch (Exception oErr)
            {
                ru.GenericError(oErr, sParam);
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Sends the visit, then its parts with the IEN SAVE VISIT returned; the primary provider
        /// is then offered the e-signature, and a signed (or already authorized) visit goes to PCC.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // Add gives "A" and Edit gives "E", and every save call below takes this letter;
            // Substring throws if DataMode is empty.
            string dm = clsSystemVariables.DataMode.Substring(0, 1);
            CheckRequiredFields();
            // Nothing is sent while a required field is missing; CheckRequiredFields has already
            // shown the message and moved focus.
            if (!bRequiredData) return;
            tsPb.Value = 0;
            tsPb.Visible = true;
            ssLabel2.Text = "Saving...";
            clsVisitDataEntry.bVisitError = false;
            // Clears slots 0 to 998 of the shared error list and resets its counter, so the errors
            // StoreError records during this save are not mixed with an earlier save's.
            Array.Clear(clsVisitDataEntry.sVisitErrors, 0, 999);
            clsVisitDataEntry.nVisitErrorCounter = 0;
            // The four rich text boxes are cleaned in place; the chief complaint goes through the
            // string overload and is written back.
            ru.ReplaceInvalidCharacters(rtbSoap);
            ru.ReplaceInvalidCharacters(rtbCommentAppointment);
            ru.ReplaceInvalidCharacters(rtbPrescriptionEntry);
            ru.ReplaceInvalidCharacters(rtbAxisIII);
            txtChiefComplaint.Text = ru.ReplaceInvalidCharacters(txtChiefComplaint.Text);
            // SaveVisit runs first and replaces sAmhRec with the server's answer; every later part
            // save is keyed by that value.
            SaveVisit(dm);
            // An empty IEN means there is no visit to attach parts to, so the save stops before
            // any part is sent and the form stays open with its entries.
            if (string.IsNullOrEmpty(clsVisitDataEntry.sAmhRec))
            {
                MessageBox.Show(clsSystemVariables.DataMode + " Visit Failed", "Failed", MessageBoxButtons.OK);
                ssLabel2.Text = "Failed";
                tsPb.Visible = false;
                return;
            }
            ru.IncrementProgressBar(tsPb, 30);
            // The part saves run in this order, and no result is checked between them; SavePOV,
            // for one, records its errors through StoreError instead of stopping.
            SavePOV(dm);
            SaveActivity(dm);
            SaveProgressNotes(dm);
            SaveRXNotes(dm);
            SaveMeasurements(dm);
            SaveWellness(dm);
            SaveCDData(dm);
            if (bInitialIntakeDocument)
            {
                SaveAssessment(dm);
            }
            ru.IncrementProgressBar(tsPb, 40);
            ssLabel2.Text = "Saved";
            // As the group form: only the primary provider is offered the signature.
            if (!clsElectronicSignature.bIsSigned && lvwPP.Items[0].Text == Convert.ToString(clsSystemVariables.nDUZ))
            {
                // CheckEsig chooses between offering the signature and going straight to the PCC
                // check. If the user declines, nothing goes to PCC here, and a signed visit or one
                // with another primary provider skips both.
                if (CheckEsig(clsVisitDataEntry.sAmhRec))
                {
                    if (MessageBox.Show("Do you want to sign this SOAP/Progress Note Now?", "Sign?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DoESig(clsVisitDataEntry.sAmhRec);
                    }
                }
                else
                {
                    ChkPCCVisitExists(clsVisitDataEntry.sAmhRec);
                }
            }
            // The visit now exists under sAmhRec, so the shared mode becomes Edit before the form
            // closes.
            clsSystemVariables.DataMode = "Edit";
            tsPb.Visible = false;
            // Set before Close, so FormClosing closes without asking.
            bSaved = true;
            Close();
        }

        /// <summary>
        /// Stops at the first missing field with the message the other data-entry forms give.
        /// </summary>
        private void CheckRequiredFields()
        {
            // Reset first, so a true left by an earlier pass cannot let an incomplete visit
            // through.
            bRequiredData = false;
            // Only the date parts are compared, so a time later today is accepted.
            if (dtpEncDt.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("Encounter Date cannot be in the future", "Error", MessageBoxButtons.OK);
                dtpEncDt.Select();
            }
            else if (lvwPP.Items.Count == 0) Required("Primary Provider", lvwPP);
            else if (cbProgram.Text == "") Required("Program", cbProgram);
            else if (lvwClinic.Items.Count == 0) Required("Clinic", lvwClinic);
            else if (lvwTypeofContact.Items.Count == 0) Required("Type Of Contact", lvwTypeofContact);
            else if (lvwEncLoc.Items.Count == 0) Required("Encounter Location", lvwEncLoc);
            else if (lvwCommServ.Items.Count == 0) Required("Community Of Service", lvwCommServ);
            else if (lvwActivity.Items.Count == 0) Required("Activity", lvwActivity);
            else if (txtActivityTime.Text == "") Required("Activity Time", txtActivityTime);
            else if (dsm5list.Items.Count == 0) Required("POV", dsm5list);
            else bRequiredData = true;
        }

        private void Required(string sField, Control c)
        {
            MessageBox.Show("Required field " + sField + " is blank", "Required", MessageBoxButtons.OK);
            // Focus moves to the first missing field, the only one reported.
            c.Select();
        }

        private void SaveVisit(string dm)
        {
            // Each Items[0] read here relies on CheckRequiredFields having confirmed that the list
            // holds an entry; only the first entry of each list is sent.
            vd.sPrimaryProvider = lvwPP.Items[0].Text;
            vd.sProgram = M.Piece(cbProgram.Text, "-", 1);
            vd.sClinic = lvwClinic.Items[0].Text;
            vd.sTypeOfContact = lvwTypeofContact.Items[0].Text;
            // The arrival time is computed once and reused after the "." of sEncounterDate, so the
            // date field carries the time as well.
            vd.sArrivalTime = ru.VBtoIFMTime(dtpEncDt.Value.Hour, dtpEncDt.Value.Minute);
            // The DateTime is turned into text in the current culture's format before conversion.
            vd.sEncounterDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpEncDt.Value), " ", 1)) + "." + vd.sArrivalTime;
            vd.sEncounterLocation = lvwEncLoc.Items[0].Text;
            vd.sAppointmentWalkin = cbAppt.Text;
            vd.sCommunityOfService = lvwCommServ.Items[0].Text;
            // Only a signed session puts the user's DUZ into the signature field.
            if (clsElectronicSignature.bIsSigned)
            {
                vd.sEsig = Convert.ToString(clsSystemVariables.nDUZ);
            }
            // For Add, sAmhRec holds whatever the opener left; the return value replaces it,
            // either an IEN or empty, which cmdSave_Click treats as failure.
            clsVisitDataEntry.sAmhRec = vd.SaveVisit(dm, clsVisitDataEntry.sAmhRec, vd.sPrimaryProvider, vd.sProgram, vd.sClinic, vd.sTypeOfContact, vd.sArrivalTime,
                vd.sEncounterDate, vd.sEncounterLocation, vd.sAppointmentWalkin, vd.sCommunityOfService, clsPatient.nPatIEN, "", "", vd.sEsig);
        }

        /// <summary>
        /// The Axis lists go through SAVE POV, the POV tab through SAVE DSM5; each row is sent as
        /// IEN~Code~Narrative. A no-show POV code keeps the visit out of PCC.
        /// </summary>
        private void SavePOV(string dm)
        {
            // Each array is rebuilt from its list, and ListToArray clears the array first, so rows
            // removed since the last save are not sent again.
            ListToArray(lvwAxisII, vd.sAxisII);
            ListToArray(lvwAxisIV, vd.sAxisIV);
            ListToArray(dsm5list, vd.dsm5);
            bNoShow = false;
            // A single no-show code among the POV rows marks the whole visit; SubItems[1] is the
            // POV code column.
            foreach (ListViewItem lvI in dsm5list.Items)
            {
                if (vd.IsNoShow(lvI.SubItems[1].Text)) bNoShow = true;
            }
            vd.sAxisIII = rtbAxisIII.Text;
            vd.sAxisV = txtAxisV.Text;
            vd.sGAF = txtGAFScaleType.Text;
            // Both calls return an error string for StoreError, and SaveDSM5 still runs when
            // SavePOV reported an error.
            clsVisitDataEntry.sErrorString = vd.SavePOV(dm, clsVisitDataEntry.sAmhRec, vd.sAxisII, vd.sAxisIII, vd.sAxisIV, vd.sAxisV, clsPatient.nPatIEN, vd.sGAF);
            vd.StoreError(clsVisitDataEntry.sErrorString);
            clsVisitDataEntry.sErrorString = vd.SaveDSM5(dm, clsVisitDataEntry.sAmhRec, vd.dsm5, clsPatient.nPatIEN);
            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        private void ListToArray(ListView lv, string[] sArray)
        {
            // Slots 0 to 998 are cleared, then row i goes to slot i, so the filled slots form an
            // unbroken run from 0 that ends at the first null.
            Array.Clear(sArray, 0, 999);
            foreach (ListViewItem lvI in lv.Items)
            {
                // Each row needs SubItems[1] and [2], the code and narrative columns that all
                // three lists are given.
                sArray[lvI.Index] = lvI.Text + "~" + lvI.SubItems[1].Text + "~" + lvI.SubItems[2].Text;
            }
        }

        /// <summary>
        /// As frmGroupDataEntry.GetPCCVisit: an activity that PCC does not take creates no visit;
        /// otherwise the visit is created, or with the interactive link chosen in frmPCCVisitSelect
        /// when the patient has PCC visits to link to.
        /// </summary>
        private void GetPCCVisit()
        {
            // When CheckActivityCode returns true, the method returns with no PCC visit and no
            // message.
            if (pc.CheckActivityCode(clsVisitDataEntry.sActivityCode)) return;
            frmPCCVisitSelect frm = new frmPCCVisitSelect();
            if (clsBHSiteParameters.bInteractivePCCLink)
            {
                // The chooser opens only when the site uses the interactive link and the patient
                // has visits to link to; frmPCCVisitSelect then handles the link, and nothing
                // below runs.
                frm.GetPCCVisits(clsVisitDataEntry.sAmhRec);
                if (!frm.bNoVisits)
                {
                    OpenDialog(frm);
                    return;
                }
            }
            clsPCCVisitSelect.sPCCVisitIEN = pc.CreateVisit(clsVisitDataEntry.sAmhRec, "");
            // A result starting with "0" is a failure, and part of it is shown in the message; any
            // other non-empty result counts as created, while an empty one changes no label.
            if (clsPCCVisitSelect.sPCCVisitIEN.StartsWith("0"))
            {
                MessageBox.Show("PCC Visit Creation Failed, " + M.Piece(clsPCCVisitSelect.sPCCVisitIEN, "~", 2), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ssLabel2.Text = "PCC Visit Creation Failed";
            }
            else if (clsPCCVisitSelect.sPCCVisitIEN != "")
            {
                ssLabel2.Text = "PCC Visit Created";
            }
        }
        #endregion

        #region Close
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// No question after a timeout or a save; otherwise unsaved entries are confirmed.
        /// </summary>
        private void frmVisitDataEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // View closes without a question as well; every no-question path closes the child
            // dialog first.
            if (clsSystemVariables.bTimeOutShutdown || clsSystemVariables.DataMode == "View" || bSaved)
            {
                CloseChildDialog();
            }
            else if (MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Answering No keeps the form open with all its entries.
                e.Cancel = true;
            }
        }
        #endregion

        #region Visit information and activity
        /// <summary>
        /// In Add, the program brings the site's default location, community and clinic, and the
        /// default type of contact (as frmGroupDataEntry.cbGroupProgram_SelectedIndexChanged).
        /// </summary>
        private void cbProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // In Edit, the stored location, community and clinic stay as they are when the program
            // changes.
            if (clsSystemVariables.DataMode != "Add") return;
            // Program names are matched exactly; any other text fills no location defaults, but
            // the type-of-contact default below still applies.
            if (cbProgram.Text == "MENTAL HEALTH")
            {
                PopulateDefaults(clsBHSiteParameters.sDefMHLocIEN, clsBHSiteParameters.sDefMHLoc, clsBHSiteParameters.sDefMHCommIEN, clsBHSiteParameters.sDefMHComm, clsBHSiteParameters.sDefMHClinicIEN, clsBHSiteParameters.sDefMHClinic);
            }
            else if (cbProgram.Text == "SOCIAL SERVICES")
            {
                PopulateDefaults(clsBHSiteParameters.sDefSSLocIEN, clsBHSiteParameters.sDefSSLoc, clsBHSiteParameters.sDefSSCommIEN, clsBHSiteParameters.sDefSSComm, clsBHSiteParameters.sDefSSClinicIEN, clsBHSiteParameters.sDefSSClinic);
            }
            else if (cbProgram.Text == "CHEMICAL DEPENDENCY")
            {
                PopulateDefaults(clsBHSiteParameters.sDefCDLocIEN, clsBHSiteParameters.sDefCDLoc, clsBHSiteParameters.sDefCDCommIEN, clsBHSiteParameters.sDefCDComm, clsBHSiteParameters.sDefCDClinicIEN, clsBHSiteParameters.sDefCDClinic);
            }
            else if (cbProgram.Text == "OTHER")
            {
                PopulateDefaults(clsBHSiteParameters.sDefOthLocIEN, clsBHSiteParameters.sDefOthLoc, clsBHSiteParameters.sDefOthCommIEN, clsBHSiteParameters.sDefOthComm, clsBHSiteParameters.sDefOthClinicIEN, clsBHSiteParameters.sDefOthClinic);
            }
            // Runs for every program in Add, the four named ones and any other.
            Populate(lvwTypeofContact, clsBHSiteParameters.sDefTypeOfContactIEN, clsBHSiteParameters.sDefTypeOfContact);
        }

        private void PopulateDefaults(string sLi, string sL, string sCi, string sC, string sTi, string sT)
        {
            Populate(lvwEncLoc, sLi, sL);
            Populate(lvwCommServ, sCi, sC);
            Populate(lvwClinic, sTi, sT);
        }

        /// <summary>
        /// An empty site default leaves what the user already chose.
        /// </summary>
        private void Populate(ListView lv, string sIEN, string sText)
        {
            if (!string.IsNullOrEmpty(sIEN))
            {
                ru.AddToListView(lv, sIEN, sText, "");
            }
        }

        /// <summary>
        /// Opens frmSearch on one file with the clsSearch settings the twin handlers of
        /// frmCommunityDataEntry and frmGroupDataEntry use; true when something was chosen.
        /// </summary>
        private bool Search(bool bSingle, double nFile, string sIndex, double nField2, string sHeader1, string sHeader2, string sTitle, string sScreen, string sPatientRelated)
        {
            // Every call sets all of these clsSearch statics, so nothing carries over from the
            // previous search except sSearchDate, which SetSearchDate may set just before.
            clsSearch.bSingle = bSingle;
            clsSearch.nFile = nFile;
            clsSearch.sIndex = sIndex;
            clsSearch.nField1 = .01;
            clsSearch.nField2 = nField2;
            clsSearch.sSearchListViewHeader1 = sHeader1;
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = sHeader2;
            // A search without a second header hides that column: width 0 instead of 150, as for
            // the provider searches.
            clsSearch.nSearchListViewHeader2Width = sHeader2 == "" ? 0 : 150;
            clsSearch.sSearchTitle = sTitle;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = sScreen;
            clsSearch.sPatientRelated = sPatientRelated;
            // nEntry always carries the current patient's IEN; only the activity and local service
            // site searches also pass "P" in sPatientRelated.
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            // Cleared after each dialog, so only the search right after SetSearchDate receives a
            // date.
            clsSearch.sSearchDate = "";
            // The chosen values stay in clsSearch, and the caller reads them immediately, before
            // any other search overwrites them.
            return clsSearch.bItemSelected;
        }

        private void AddSearchItem(ListView lv)
        {
            ru.AddToListView(lv, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }

        /// <summary>
        /// Adds each item of a multiple search (IEN~text~text2) that the list does not hold yet.
        /// </summary>
        private void AddSearchItems(ListView lv)
        {
            // Stops at the first null or empty slot, so entries after a gap are never read.
            foreach (string sItem in clsSearch.sSearchItemSelectedArray)
            {
                if (string.IsNullOrEmpty(sItem)) break;
                bool bExists = false;
                foreach (ListViewItem item in lv.Items)
                {
                    // Duplicates are matched by IEN against the rows already listed, rows added
                    // earlier in this loop included, so an IEN that appears twice in one result is
                    // added once.
                    if (item.Text == M.Piece(sItem, "~", 1)) bExists = true;
                }
                if (!bExists)
                {
                    ListViewItem lvi = lv.Items.Add(M.Piece(sItem, "~", 1));
                    lvi.SubItems.Add(M.Piece(sItem, "~", 2));
                    lvi.SubItems.Add(M.Piece(sItem, "~", 3));
                }
            }
        }

        private void SetSearchDate()
        {
            // Sets the date for the next Search call only, since Search clears it afterwards.
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpEncDt.Value), " ", 1));
        }

        private void cmdPP_Click(object sender, EventArgs e)
        {
            if (Search(true, 200, "AK.PROVIDER", 0, "Primary Provider", "", "Primary Provider", "", "")) AddSearchItem(lvwPP);
        }

        private void cmdClinic_Click(object sender, EventArgs e)
        {
            if (Search(true, 40.7, "B*C", 1, "Clinic", "Code", "Clinic", "", "")) AddSearchItem(lvwClinic);
        }

        private void cmdTypeofContact_Click(object sender, EventArgs e)
        {
            if (Search(true, 9002012.1, "", .02, "Type of Contact", "Code", "Type of Contact", "", "")) AddSearchItem(lvwTypeofContact);
        }

        private void cmdEncLoc_Click(object sender, EventArgs e)
        {
            if (Search(true, 9999999.06, "", .05, "Location", "Service Unit", "Location", "I '$P($G(*(0)),U,21),$$ALLOWV*AMHUTIL(DUZ,Y)", "")) AddSearchItem(lvwEncLoc);
        }

        private void cmdComm_Click(object sender, EventArgs e)
        {
            if (Search(true, 9999999.05, "", .03, "Community", "State", "Community", "", "")) AddSearchItem(lvwCommServ);
        }

        /// <summary>
        /// The activity list shows the name (second search value) before the code.
        /// </summary>
        private void cmdActivity_Click(object sender, EventArgs e)
        {
            if (Search(true, 9002012, "B*C*D", .02, "Code", "Activity", "Activity", "I '$P($G(*(0)),U,9)", "P"))
            {
                ru.AddToListView(lvwActivity, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
            }
        }

        private void cmdLocalServiceSite_Click(object sender, EventArgs e)
        {
            if (Search(true, 9002013.9, "", .02, "Local Service Site", "Abbreviation", "Local Service Site", "", "P")) AddSearchItem(lvwLocalServiceSite);
        }

        private void cmdAddSecPrv_Click(object sender, EventArgs e)
        {
            // A multiple search; providers already in the list are skipped by IEN in
            // AddSearchItems.
            if (Search(false, 200, "AK.PROVIDER", 0, "Secondary Provider", "", "Secondary Provider", "", "")) AddSearchItems(lvwSecondaryProviders);
        }

        /// <summary>
        /// CPT codes of the encounter date (file 81, as the group form's CPT searches). A row is
        /// IEN, quantity, narrative, primary, time, date, provider IEN, encounter number, the columns
        /// SaveActivity reads.
        /// </summary>
        private void cmdAddCPT_Click(object sender, EventArgs e)
        {
            SetSearchDate();
            // Returns without changes when nothing was chosen.
            if (!Search(false, 81, "B*BA*C*D", 2, "CPT Code", "Description", "CPT Code", "I '$P($G(*(0)),U,5)", "")) return;
            foreach (string sItem in clsSearch.sSearchItemSelectedArray)
            {
                if (string.IsNullOrEmpty(sItem)) break;
                ListViewItem lvi = lvwCPTCodes.Items.Add(M.Piece(sItem, "~", 1));
                // Seven subitems after the IEN: quantity 1, code and description joined by a
                // space, three blanks, the primary provider's IEN (blank when no provider is
                // listed), and a blank. Unlike AddSearchItems, this loop has no duplicate check,
                // so choosing a code twice gives two rows.
                foreach (string s in new string[] { "1", M.Piece(sItem, "~", 2) + " " + M.Piece(sItem, "~", 3), "", "", "", lvwPP.Items.Count > 0 ? lvwPP.Items[0].Text : "", "" })
                {
                    lvi.SubItems.Add(s);
                }
            }
        }

        /// <summary>
        /// POVs (file 9002012.2) for the Axis lists, as frmCommunityDataEntry.cmdCommPOVAdd_Click.
        /// </summary>
        private void cmdAddAxisII_Click(object sender, EventArgs e)
        {
            SetSearchDate();
            // The encounter date is passed to the search, and POVs already in the list are skipped
            // by IEN.
            if (Search(false, 9002012.2, "BAA*C", .02, "POV", "Narrative", "POV", "", "")) AddSearchItems(lvwAxisII);
        }

        /// <summary>
        /// The code names no list for Axis IV; its problems are taken from the POV file as Axis II.
        /// </summary>
        private void cmdAddAxisIV_Click(object sender, EventArgs e)
        {
            SetSearchDate();
            if (Search(false, 9002012.2, "BAA*C", .02, "POV", "Narrative", "POV", "", "")) AddSearchItems(lvwAxisIV);
        }

        /// <summary>
        /// Unfinished: the code names no list for placement dispositions, and nothing enables this
        /// button.
        /// </summary>
        private void cmdPlacementDisposition_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unfinished: the code names no list for CD component codes, and nothing enables the CD
        /// data group.
        /// </summary>
        private void cmdCDCompCode_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Wellness and measurements
        /// <summary>
        /// Each wellness node names the columns of the history list (in the order
        /// GetHistorical... adds them) and of the visit's list (in the order Edit.../Set... use).
        /// </summary>
        private void LoadEducationTopicColumnHeaders()
        {
            // Both lists get 12 columns, and NewRow(lvwEducationTopics, 12) builds a visit row to
            // that count.
            LoadHeader(lvwWellnessHistorical, "BMXIEN,0", "Date,100", "Education Topic,150", "Time,50", "Level of Understanding,120", "Comment,150", "Readiness,100", "Status,80", "Goal,100", "Provider,120", "Session,60", "CPT,60");
            LoadHeader(lvwEducationTopics, "BMXIEN,0", "Education Topic,150", "Time,50", "Level of Understanding,120", "Comment,150", "CPT,60", "Goal,100", "Status,80", "IG,0", "Readiness,100", "Provider IEN,0", "Provider,120");
        }

        private void LoadHealthFactorColumnHeaders()
        {
            LoadHeader(lvwWellnessHistorical, "BMXIEN,0", "Date,100", "Health Factor,150", "Level/Severity,100", "Quantity,60", "Provider,120", "Comment,150");
            // Five columns, matching the 5 cells NewRow(lvwHealthFactors, 5) creates.
            LoadHeader(lvwHealthFactors, "BMXIEN,0", "Health Factor,150", "Level/Severity,100", "Quantity,60", "Comment,150");
        }

        /// <summary>
        /// History: result, comment and provider name of each screening; the visit's row also
        /// keeps each provider's IEN.
        /// </summary>
        private void LoadScreeningColumnHeaders()
        {
            LoadHeader(lvwWellnessHistorical, "BMXIEN,0", "Date,100");
            LoadHeader(lvwScreening, "BMXIEN,0");
            // lvwScreening ends with 1 + 4 × 4 = 17 columns, the cell count GetScreening passes to
            // NewRow; the history list gets 2 + 4 × 3 = 14.
            foreach (string s in new string[] { "Alcohol", "Depression", "IPV", "Suicide Risk" })
            {
                lvwWellnessHistorical.Columns.Add(s, 80);
                lvwWellnessHistorical.Columns.Add("Comment", 100);
                lvwWellnessHistorical.Columns.Add("Provider", 100);
                lvwScreening.Columns.Add(s, 80);
                lvwScreening.Columns.Add("Comment", 100);
                lvwScreening.Columns.Add("Provider IEN", 0);
                lvwScreening.Columns.Add("Provider", 100);
            }
        }

        // Unfinished: the tree has no "Summary" node, so nothing reaches the wellness summary.
        private void LoadWellnessColumnHeaders() { }
        private void GetBHWellness(string sBeginDate, string sEndDate, int nPat) { }

        /// <summary>
        /// The visit's lists are read once, with the visit (GetVisit); selecting a wellness node
        /// again keeps what was changed since.
        /// </summary>
        private void GetEducationTopics(string sAmhRec)
        {
            if (!bWellnessLoaded) LoadList(lvwEducationTopics, "AMHG GET VISIT EDUCATION^" + sAmhRec);
        }

        private void GetHealthFactors(string sAmhRec)
        {
            if (!bWellnessLoaded) LoadList(lvwHealthFactors, "AMHG GET VISIT HEALTH FACTORS^" + sAmhRec);
        }

        /// <summary>
        /// The visit's screening (a row only when it has one) goes to clsWellness, which
        /// SaveScreening sends and the screening dialog shows, and from there to the list.
        /// </summary>
        private void GetScreening(string sAmhRec)
        {
            string sParam = "AMHG GET VISIT SCREENING^" + sAmhRec;
            // Cleared on each call, and each row re-fills the clsWellness fields, so the list
            // shows only this read's rows.
            lvwScreening.Items.Clear();
            try
            {
                rd.CheckTable(sParam, "Screening", "Generic", true);
                // Every row writes the same clsWellness fields, so after the loop they hold the
                // last row's values.
                foreach (DataRow dr in clsSystemVariables.dsDataSet.Tables["Screening"].Rows)
                {
                    clsWellness.sScreeningAlc = Convert.ToString(dr["AlcoholScreening"]);
                    clsWellness.sScreeningAlcComment = Convert.ToString(dr["AlcoholComment"]);
                    clsWellness.sScreeningAlcProviderIEN = Convert.ToString(dr["Alcohol Provider IEN"]);
                    clsWellness.sScreeningAlcProvider = Convert.ToString(dr["Alcohol Provider"]);
                    clsWellness.sScreeningDep = Convert.ToString(dr["DepressionScreening"]);
                    clsWellness.sScreeningDepComment = Convert.ToString(dr["DepressionComment"]);
                    clsWellness.sScreeningDepProviderIEN = Convert.ToString(dr["Depression Provider IEN"]);
                    clsWellness.sScreeningDepProvider = Convert.ToString(dr["Depression Provider"]);
                    clsWellness.sScreeningIP = Convert.ToString(dr["IPVScreening"]);
                    clsWellness.sScreeningIPComment = Convert.ToString(dr["IPVComment"]);
                    clsWellness.sScreeningIPProviderIEN = Convert.ToString(dr["IPV Provider IEN"]);
                    clsWellness.sScreeningIPProvider = Convert.ToString(dr["IPV Provider"]);
                    clsWellness.ScreeningSuicideRisk = Convert.ToString(dr["SRAScreening"]);
                    clsWellness.ScreeningSuicideRiskComment = Convert.ToString(dr["SRAComment"]);
                    clsWellness.ScreeningSuicideRiskProviderIEN = Convert.ToString(dr["SRA Provider IEN"]);
                    clsWellness.ScreeningSuicideRiskProvider = Convert.ToString(dr["SRA Provider"]);
                    // A blank 17-cell row, with the screening IEN as its text, is created before
                    // EditScreening(0) runs.
                    NewRow(lvwScreening, 17).Text = Convert.ToString(dr["BMXIEN"]);
                    EditScreening(0);
                }
            }
            catch (Exception oErr)
            {
                ru.GenericError(oErr, sParam);
            }
        }

        /// <summary>
        /// The patient's measurements of all types in the range, from every visit.
        /// </summary>
        private void GetMeasurementView(string sBeginDate, string sEndDate, int nPat)
        {
            // Begin date, end date and patient IEN travel as one parameter joined by "|".
            LoadList(lvwMeasurementView, "AMHG GET MEASUREMENT VIEW^" + sBeginDate + "|" + sEndDate + "|" + nPat);
        }

        /// <summary>
        /// The dialog's entry (clsWellness) goes to a new row, or over the row being edited.
        /// </summary>
        private void AddEducationTopicToListView()
        {
            // Without an edit in progress, a blank 12-cell row is appended and becomes the target;
            // EditEducationTopic then fills the row the index names.
            if (!bEditEducationTopic)
            {
                nEditEducationTopicIndex = NewRow(lvwEducationTopics, 12).Index;
            }
            EditEducationTopic(nEditEducationTopicIndex);
            // Cleared so the next add appends again.
            bEditEducationTopic = false;
        }

        private void AddHealthFactorToListView()
        {
            if (!bEditHealthFactor)
            {
                // Same pattern with 5 cells: append unless an edit is in progress, fill the
                // indexed row, then clear the flag.
                nEditHealthFactorIndex = NewRow(lvwHealthFactors, 5).Index;
            }
            EditHealthFactor(nEditHealthFactorIndex);
            bEditHealthFactor = false;
        }

        private ListViewItem NewRow(ListView lv, int nColumns)
        {
            // NewRow(lv, n) yields one item plus n − 1 blank subitems, n cells in all; a
            // measurement row made with 7 has indexes 0 to 6, which cmdMsrOK_Click writes.
            ListViewItem lvi = lv.Items.Add("");
            for (int i = 1; i < nColumns; i++)
            {
                lvi.SubItems.Add("");
            }
            return lvi;
        }

        private void EnableMeasurements()
        {
            // OK and Cancel are enabled here as well; ClearMeasurement leaves them alone, and
            // cmdMsrOK_Click disables them itself.
            foreach (Control c in new Control[] { lvwMeasurementType, cmdMeasurementType, txtMeasruementValue, lvwMeasurementProvider, cmdMeasurementProvider, cmdMsrOK, cmdMsrCancel })
            {
                c.Enabled = true;
            }
        }

        private void ClearMeasurement()
        {
            // Empties the three entry lists and text box and disables the entry controls; OK and
            // Cancel keep their current state.
            lvwMeasurementType.Items.Clear();
            txtMeasruementValue.Text = "";
            lvwMeasurementProvider.Items.Clear();
            foreach (Control c in new Control[] { lvwMeasurementType, cmdMeasurementType, txtMeasruementValue, lvwMeasurementProvider, cmdMeasurementProvider })
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// A new measurement; the user is the default provider, as in the group form's education.
        /// </summary>
        private void cmdMeasAdd_Click(object sender, EventArgs e)
        {
            // Cleared first, so an unfinished earlier entry does not carry into the new one.
            ClearMeasurement();
            EnableMeasurements();
            // With the flag false, OK appends a new row instead of writing over one.
            bEditMeasurement = false;
            ru.AddPrimaryProvider(lvwMeasurementProvider, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
        }

        /// <summary>
        /// Measurement types (file 9999999.07): the code, e.g. PHQ9, is what
        /// txtMeasruementValue_Validating sends.
        /// </summary>
        private void cmdMeasurementType_Click(object sender, EventArgs e)
        {
            if (Search(true, 9999999.07, "", .02, "Measurement Type", "Description", "Measurement Type", "", "")) AddSearchItem(lvwMeasurementType);
        }

        private void cmdMeasurementProvider_Click(object sender, EventArgs e)
        {
            if (Search(true, 200, "AK.PROVIDER", 0, "Measurement Provider", "", "Measurement Provider", "", "")) AddSearchItem(lvwMeasurementProvider);
        }

        /// <summary>
        /// As frmGroupDataEntry.cmdGroupEduOK_Click: the first missing entry is named. Edit puts
        /// the value and provider over the row being edited; Add appends IEN, type IEN, date/time
        /// (the encounter's), value, provider IEN, provider, type: the columns SaveMeasurements
        /// and cmdMeasEdit_Click read.
        /// </summary>
        private void cmdMsrOK_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // The checks stop at the first gap and leave everything entered so far as it is.
            if (lvwMeasurementType.Items.Count == 0)
            {
                MessageBox.Show("You have not selected a Measurement Type", "Required", MessageBoxButtons.OK);
            }
            else if (txtMeasruementValue.Text == "")
            {
                MessageBox.Show("You have not entered a Value", "Required", MessageBoxButtons.OK);
            }
            else if (lvwMeasurementProvider.Items.Count == 0)
            {
                MessageBox.Show("You have not selected a Provider", "Required", MessageBoxButtons.OK);
            }
            else
            {
                // For Add, a blank 7-cell row gets the type IEN, the encounter's date and time,
                // and the type name from the type list's second column; value and provider are
                // then written the same way for Add and Edit.
                if (!bEditMeasurement)
                {
                    ListViewItem lvi = NewRow(lvwMeasurementDataEntry, 7);
                    lvi.SubItems[1].Text = lvwMeasurementType.Items[0].Text;
                    // Taken from dtpEncDt when OK is pressed, so a later change of the encounter
                    // date does not update rows already added.
                    lvi.SubItems[2].Text = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpEncDt.Value), " ", 1)) + "." + ru.VBtoIFMTime(dtpEncDt.Value.Hour, dtpEncDt.Value.Minute);
                    lvi.SubItems[6].Text = lvwMeasurementType.Items[0].SubItems[1].Text;
                    nEditMeasurementIndex = lvi.Index;
                }
                ListViewItem lvM = lvwMeasurementDataEntry.Items[nEditMeasurementIndex];
                lvM.SubItems[3].Text = txtMeasruementValue.Text;
                lvM.SubItems[4].Text = lvwMeasurementProvider.Items[0].Text;
                lvM.SubItems[5].Text = lvwMeasurementProvider.Items[0].SubItems[1].Text;
                // After a completed entry, the entry controls and both buttons stay disabled until
                // cmdMeasAdd_Click enables them again.
                ClearMeasurement();
                bEditMeasurement = false;
                cmdMsrOK.Enabled = false;
                cmdMsrCancel.Enabled = false;
            }
        }
        #endregion
    }
}
