/*
 * Runs a modal screening dialog for four items (alcohol, depression, IPV/DV and suicide risk),
 * each with a code combo box, a comment box and a one-entry provider list. On load it fills the
 * combo boxes with code sets and sets up the list columns. It then uses the shared clsWellness
 * mode flags to copy in stored values, to fetch the visit's screening from the server, or to fetch
 * it with the inputs disabled. Provider buttons set the static clsSearch fields, open frmSearch
 * through OpenDialog and add the pick to the matching list. OK writes everything back to
 * clsWellness and sets its OK flag; Cancel outside view mode confirms and sets the cancel flag, so
 * the caller reads results only from those shared static fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC {
    public partial class frmWellnessScreening : Form  {
        #region """ VARIABLES """
        /// <summary>
        /// Data access object used by GetScreening to run the server call; Load creates one only if
        /// the caller has not assigned it first.
        /// </summary>
        private clsRPMSData _Rd = null;
        internal clsRPMSData rd {
            get {return _Rd;}
            set {_Rd = value;}
        }
        /// <summary>
        /// Utility object used for loading code sets, handling the provider lists, cleaning comment
        /// text and reporting errors. Load creates it if it is still null, so every handler that
        /// calls it relies on Load having run.
        /// </summary>
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru {
            get { return _Ru; }
            set { _Ru = value; }
        }
        private clsVisitDataEntry _Vd = null;
        public clsVisitDataEntry vd {
            get { return _Vd; }
            set { _Vd = value; }
        }
        /// <summary>
        /// The one child dialog currently open through OpenDialog, kept so CloseChildDialog can
        /// close it; null when none is open.
        /// </summary>
        private Form _childDialog = null;
        public Form ChildDialog {
            get { return _childDialog; }
            set { _childDialog = value; }
        }
        #endregion

        /// <summary>
        /// Event wiring is split in two. The designer hooks the buttons, combo boxes and Load,
        /// while AddEventHandlers hooks the key filters, the shared Clear menu item and the mouse
        /// handling of the provider lists.
        /// </summary>
        public frmWellnessScreening() {
            InitializeComponent();
            AddEventHandlers();
        }

        #region """ METHODS """
        private void AddEventHandlers() {
            this.txtScreeningAlcoholComment.KeyPress += new KeyPressEventHandler(txtScreeningAlcoholComment_KeyPress);
            this.txtScreeningDepressionComment.KeyPress += new KeyPressEventHandler(txtScreeningDepressionComment_KeyPress);
            this.txtScreeningIPVComment.KeyPress += new KeyPressEventHandler(txtScreeningIPVComment_KeyPress);
            this.suicideRiskCommentTextBox.KeyPress += new KeyPressEventHandler(suicideRiskCommentTextBox_KeyPress);

            // KeyPreview is set in the designer, so the form's KeyPress sees keys typed into child
            // controls before they do. MouseDown on the form fires only for clicks on the form
            // surface itself.
            this.MouseDown += new MouseEventHandler(frmWellnessScreening_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmWellnessScreening_KeyPress);
            // A single Clear menu item serves all four provider lists; tsmDelete_Click works out
            // which list it applies to by checking ru.lvw.
            this.tsmDelete.Click += new EventHandler(tsmDelete_Click);
            this.lvwAlcoholProvider.MouseDown += new MouseEventHandler(lvwAlcoholProvider_MouseDown);
            this.lvwDepressionProvider.MouseDown += new MouseEventHandler(lvwDepressionProvider_MouseDown);
            this.lvwIPVProvider.MouseDown += new MouseEventHandler(lvwIPVProvider_MouseDown);
            this.suicideRiskProvider.MouseDown += new MouseEventHandler(suicideRiskProvider_MouseDown);
        }

        /// <summary>
        /// Each provider list passes itself and the shared Clear item to ru.DoMouseDownLvw.
        /// tsmDelete_Click later compares ru.lvw with each list view to decide what to clear.
        /// </summary>
        private void suicideRiskProvider_MouseDown(object sender, MouseEventArgs m) {
            ru.DoMouseDownLvw(m, this.suicideRiskProvider, this.tsmDelete);
        }

        private void lvwIPVProvider_MouseDown(object sender, MouseEventArgs m) {
            ru.DoMouseDownLvw(m, this.lvwIPVProvider, this.tsmDelete);
        }

        private void lvwDepressionProvider_MouseDown(object sender, MouseEventArgs m) {
            ru.DoMouseDownLvw(m, this.lvwDepressionProvider, this.tsmDelete);
        }

        private void lvwAlcoholProvider_MouseDown(object sender, MouseEventArgs m) {
            ru.DoMouseDownLvw(m, this.lvwAlcoholProvider, this.tsmDelete);
        }

        /// <summary>
        /// Through KeyPreview, any key pressed anywhere on the form stamps the shared inactivity
        /// time with the current time.
        /// </summary>
        private void frmWellnessScreening_KeyPress(object sender, KeyPressEventArgs e) {
            //// Reset Inactivity Timer
            clsSystemVariables.dTimer = DateTime.Now;
        }

        ////Reset Inactivity Timer
        private void frmWellnessScreening_MouseDown(object sender, MouseEventArgs e) {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Setting Handled drops the typed character, so ^, *, ~, |, ; and @ never reach this
        /// comment box from the keyboard. Each check is independent, and at most one of them can
        /// match a given key.
        /// </summary>
        private void txtScreeningIPVComment_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
            if (e.KeyChar == '|') { e.Handled = true; }
            if (e.KeyChar == ';') { e.Handled = true; }
            if (e.KeyChar == '@') { e.Handled = true; }
        }

        /// <summary>
        /// Same keyboard filter as the IPV comment box, with the same six characters.
        /// </summary>
        private void txtScreeningDepressionComment_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
            if (e.KeyChar == '|') { e.Handled = true; }
            if (e.KeyChar == ';') { e.Handled = true; }
            if (e.KeyChar == '@') { e.Handled = true; }
        }

        /// <summary>
        /// Same six-character keyboard filter, applied to the alcohol comment box.
        /// </summary>
        private void txtScreeningAlcoholComment_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
            if (e.KeyChar == '|') { e.Handled = true; }
            if (e.KeyChar == ';') { e.Handled = true; }
            if (e.KeyChar == '@') { e.Handled = true; }
        }

        /// <summary>
        /// Drops typed ^, *, ~, | and ; from the suicide-risk comment box.
        /// </summary>
        private void suicideRiskCommentTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
            if (e.KeyChar == '|') { e.Handled = true; }
            if (e.KeyChar == ';') { e.Handled = true; }
        }

        /// <summary>
        /// Creates rd and ru only when they are null, so objects the caller set before showing the
        /// form are kept.
        /// </summary>
        private void InitializeClasses() {
            if (rd == null) { rd = new clsRPMSData(); }
            if (this.ru == null) { ru = new clsRPMSUtil(); } 
        }

        /// <summary>
        /// Order matters here. The combo boxes get their code lists before CheckMode assigns text,
        /// so a stored value can match a list entry. The provider lists get their two columns
        /// before any handler adds an item with a name subitem.
        /// </summary>
        private void frmWellnessScreening_Load(object sender, EventArgs e) {
            InitializeClasses();
            // Both result flags are cleared so the caller does not read an OK or Cancel left over
            // from an earlier dialog.
            clsWellness.bWellnessCancel = false;
            clsWellness.bWellnessOK = false;
            LoadTables();
            LoadColumnHeaders();
            CheckMode();
            //// Reset Inactivity Timer
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Setting a combo box's Text to empty can clear its selection and raise
        /// SelectedIndexChanged, and that handler then also empties the matching provider list and
        /// comment box.
        /// </summary>
        private void ClearScreening() {
            this.cbScreeningAlcohol.Text = "";
            this.txtScreeningAlcoholComment.Text = "";

            this.cbScreeningDepression.Text = "";
            this.txtScreeningDepressionComment.Text = "";

            this.cbScreeningIPV.Text = "";
            this.txtScreeningIPVComment.Text = "";

            this.suicideRiskBox.Text = "";
            this.suicideRiskCommentTextBox.Text = "";
        }

        /// <summary>
        /// Each loader fills one combo box through ru.GetSetOfCodes with the code set named by a
        /// file and field pair.
        /// </summary>
        private void LoadAlcoholScreeningTable(string sFile, string sField) {
            ru.GetSetOfCodes(cbScreeningAlcohol, sFile, sField);
        }

        private void LoadDepressionScreeningTable(string sFile, string sField) {
            ru.GetSetOfCodes(cbScreeningDepression, sFile, sField);
        }

        private void LoadIPclsVisitDataEntryVScreeningTable(string sFile, string sField) {
            ru.GetSetOfCodes(cbScreeningIPV, sFile, sField);
        }

        private void LoadSRAScreeningTable(string sFile, string sField) {
            this.ru.GetSetOfCodes(this.suicideRiskBox, sFile, sField);
        }

        /// <summary>
        /// Each provider list gets two columns. The first is hidden (width 0) and holds the IEN as
        /// the item's Text; the second, 150 wide, shows the name as SubItems[1].
        /// cmdScreeningOK_Click reads those two positions from Items[0].
        /// </summary>
        private void LoadColumnHeaders() {
            this.lvwAlcoholProvider.Columns.Clear();
            this.lvwAlcoholProvider.Columns.Add("BMXIEN", 0);
            this.lvwAlcoholProvider.Columns.Add("", 150);

            this.lvwDepressionProvider.Columns.Clear();
            this.lvwDepressionProvider.Columns.Add("BMXIEN", 0);
            this.lvwDepressionProvider.Columns.Add("", 150);

            this.lvwIPVProvider.Columns.Clear();
            this.lvwIPVProvider.Columns.Add("BMXIEN", 0);
            this.lvwIPVProvider.Columns.Add("", 150);

            this.suicideRiskProvider.Columns.Clear();
            this.suicideRiskProvider.Columns.Add("BMXIEN", 0);
            this.suicideRiskProvider.Columns.Add("", 150);
        }

        /// <summary>
        /// All four code sets come from the same file, each from a different field.
        /// </summary>
        private void LoadTables() {
            LoadAlcoholScreeningTable("9002011", "1403");
            LoadDepressionScreeningTable("9002011", "1405");
            LoadIPclsVisitDataEntryVScreeningTable("9002011", "1401");
            this.LoadSRAScreeningTable("9002011", "1407");
        }

        /// <summary>
        /// Add mode takes priority over edit, and edit over view. If no flag is set, nothing is
        /// loaded and the form stays empty and editable.
        /// </summary>
        private void CheckMode() {
            if (clsWellness.bAddMode) { AddMode(); }
            else if (clsWellness.bEditMode) { EditMode(); }
            else if (clsWellness.bViewMode) { ViewMode(); }
        }

        /// <summary>
        /// Restores values already held in clsWellness, for example ones written by
        /// cmdScreeningOK_Click, instead of reading the server.
        /// </summary>
        private void AddMode() {
            ClearScreening();
            this.cbScreeningAlcohol.Text = clsWellness.sScreeningAlc;
            this.cbScreeningDepression.Text = clsWellness.sScreeningDep;
            this.cbScreeningIPV.Text = clsWellness.sScreeningIP;
            this.suicideRiskBox.Text = clsWellness.ScreeningSuicideRisk;
            // Comments are set after the combo boxes because a combo handler that sees empty text
            // clears its comment box. Setting the comments last keeps them.
            this.txtScreeningAlcoholComment.Text = clsWellness.sScreeningAlcComment;
            this.txtScreeningDepressionComment.Text = clsWellness.sScreeningDepComment;
            this.txtScreeningIPVComment.Text = clsWellness.sScreeningIPComment;
            this.suicideRiskCommentTextBox.Text = clsWellness.ScreeningSuicideRiskComment;
        }

        /// <summary>
        /// Edit mode loads the visit's saved screening from the server, and the same call refreshes
        /// the clsWellness copies.
        /// </summary>
        private void EditMode() {
            GetScreening();
        }

        /// <summary>
        /// The inputs are disabled before the saved screening is loaded for display. OK is then
        /// turned off, so nothing is written back.
        /// </summary>
        private void ViewMode() {
            this.gbScreening.Enabled = false;
            this.cbScreeningAlcohol.Enabled = false;
            this.cbScreeningDepression.Enabled = false;
            this.cbScreeningIPV.Enabled = false;
            this.suicideRiskBox.Enabled = false;
            this.txtScreeningAlcoholComment.Enabled = false;
            this.txtScreeningDepressionComment.Enabled = false;
            this.txtScreeningIPVComment.Enabled = false;
            this.suicideRiskCommentTextBox.Enabled = false;
            GetScreening();
            this.cmdScreeningOK.Enabled = false;
        }

        /// <summary>
        /// Builds the server command from the current visit record (sAmhRec) joined with '^'.
        /// rd.CheckTable then places the result in the shared dataset under the table name
        /// 'Screening'. Each known column is copied into both the matching control and its
        /// clsWellness field.
        /// </summary>
        private void GetScreening() {
            string sRPC, sTable, sFlags;
            string sBmXIEN = clsVisitDataEntry.sAmhRec;
            string sBmxSIEN = "";
            string sAlcohol = "";
            string sAlcoholComment = "";
            string sDepression = "";
            string sDepressionComment = "";
            string sIPV = "";
            string sIPVComment = "";
            string sAlcoholIEN = null;
            string sAlcoholProvider = null;
            string sDepressionIEN = null;
            string sDepressionProvider = null;
            string sIPVIEN = null;
            string sIPVProvider = null;
            string suicideRisk = "";
            string suicideRiskIEN = null;
            string suicideRiskProviderName = null;
            string suicideRiskComment = null;

            // Example: with sAmhRec = "123", the command string becomes "AMHG GET VISIT
            // SCREENING^123".
            sRPC = "AMHG GET VISIT SCREENING" + "^" + sBmXIEN;
            sTable = "Screening";
            sFlags = "Generic";

            try {
                rd.CheckTable(sRPC, sTable, sFlags, true);
                // Read back from the shared dataset under the same name that was passed to
                // CheckTable.
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dr in dt.Rows) // do not use dt.Rows.Count or anything related to it in this foreach loop
                {
                    // Columns are matched by exact name, and unrecognised columns are skipped.
                    // With no rows nothing changes; with several rows, later rows overwrite
                    // earlier ones.
                    foreach (DataColumn dc in dt.Columns) {
                        if (dc.ColumnName == "BMXIEN")
                        { sBmxSIEN = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "AlcoholScreening")
                        { sAlcohol = Convert.ToString(dr[dc]);
                          this.cbScreeningAlcohol.Text = sAlcohol;
                          clsWellness.sScreeningAlc = sAlcohol;
                        }
                        else if (dc.ColumnName == "AlcoholComment")
                        { sAlcoholComment = Convert.ToString(dr[dc]);
                          this.txtScreeningAlcoholComment.Text = sAlcoholComment;
                          clsWellness.sScreeningAlcComment = sAlcoholComment;
                        }
                        else if (dc.ColumnName == "DepressionScreening")
                        { sDepression = Convert.ToString(dr[dc]);
                          this.cbScreeningDepression.Text = sDepression;
                          clsWellness.sScreeningDep = sDepression;
                        }
                        else if (dc.ColumnName == "DepressionComment")
                        { sDepressionComment = Convert.ToString(dr[dc]);
                          this.txtScreeningDepressionComment.Text = sDepressionComment;
                          clsWellness.sScreeningDepComment = sDepressionComment;
                        }
                        else if (dc.ColumnName == "IPVScreening")
                        { sIPV = Convert.ToString(dr[dc]);
                          this.cbScreeningIPV.Text = sIPV;
                          clsWellness.sScreeningIP = sIPV;
                        }
                        else if (dc.ColumnName == "IPVComment")
                        { sIPVComment = Convert.ToString(dr[dc]);
                          this.txtScreeningIPVComment.Text = sIPVComment;
                          clsWellness.sScreeningIPComment = sIPVComment;
                        }
                        else if (dc.ColumnName == "Alcohol Provider IEN")
                        { sAlcoholIEN = dr[dc].ToString();
                          // Provider columns update only clsWellness. The provider lists are
                          // filled from those fields by the combo boxes' SelectedIndexChanged
                          // handlers, not here.
                          clsWellness.sScreeningAlcProviderIEN = sAlcoholIEN;
                        }
                        else if (dc.ColumnName == "Alcohol Provider")
                        { sAlcoholProvider = dr[dc].ToString();
                          clsWellness.sScreeningAlcProvider = sAlcoholProvider;
                        }
                        else if (dc.ColumnName == "Depression Provider IEN")
                        { sDepressionIEN = dr[dc].ToString();
                          clsWellness.sScreeningDepProviderIEN = sDepressionIEN;
                        }
                        else if (dc.ColumnName == "Depression Provider")
                        { sDepressionProvider = dr[dc].ToString();
                          clsWellness.sScreeningDepProvider = sDepressionProvider;
                        }
                        else if (dc.ColumnName == "IPV Provider IEN")
                        { sIPVIEN = dr[dc].ToString();
                          clsWellness.sScreeningIPProviderIEN = sIPVIEN;
                        }
                        else if (dc.ColumnName == "IPV Provider")
                        { sIPVProvider = dr[dc].ToString();
                          clsWellness.sScreeningIPProvider = sIPVProvider;
                        }
                        else if (dc.ColumnName == "SRAScreening")
                        { suicideRisk = Convert.ToString(dr[dc]);
                          this.suicideRiskBox.Text = suicideRisk;
                          clsWellness.ScreeningSuicideRisk = suicideRisk;
                        }
                        else if (dc.ColumnName == "SRAComment")
                        { suicideRiskComment = Convert.ToString(dr[dc]);
                          this.suicideRiskCommentTextBox.Text = suicideRiskComment;
                          clsWellness.ScreeningSuicideRiskComment = suicideRiskComment;
                        }
                        else if (dc.ColumnName == "SRA Provider IEN")
                        { suicideRiskIEN = dr[dc].ToString();
                          clsWellness.ScreeningSuicideRiskProviderIEN = suicideRiskIEN;
                        }
                        else if (dc.ColumnName == "SRA Provider")
                        { suicideRiskProviderName = dr[dc].ToString();
                          clsWellness.ScreeningSuicideRiskProvider = suicideRiskProviderName;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any failure in the fetch or the copy is reported together with the command
                // string, and whatever was already copied stays in place.
                ru.GenericError(ex, sRPC);
            }
        }

        /// <summary>
        /// Copies the form into clsWellness. Combo text is copied as is, comments go through
        /// ru.ReplaceInvalidCharacters, and each provider comes from the first item of its list, or
        /// empty strings when the list is empty.
        /// </summary>
        private void cmdScreeningOK_Click(object sender, EventArgs e) {
            clsWellness.sScreeningAlc = this.cbScreeningAlcohol.Text;
            clsWellness.sScreeningAlcComment = ru.ReplaceInvalidCharacters(this.txtScreeningAlcoholComment.Text);

            clsWellness.sScreeningDep = this.cbScreeningDepression.Text;
            clsWellness.sScreeningDepComment = ru.ReplaceInvalidCharacters(this.txtScreeningDepressionComment.Text);

            clsWellness.sScreeningIP = this.cbScreeningIPV.Text;
            clsWellness.sScreeningIPComment = ru.ReplaceInvalidCharacters(this.txtScreeningIPVComment.Text);

            clsWellness.ScreeningSuicideRisk = this.suicideRiskBox.Text;
            clsWellness.ScreeningSuicideRiskComment = ru.ReplaceInvalidCharacters(this.suicideRiskCommentTextBox.Text);
            // Marks the screening as edited and the dialog as confirmed, for the caller to read
            // after the form closes.
            clsWellness.bScrEdited = true;
            clsWellness.bWellnessOK = true;
            if (this.lvwAlcoholProvider.Items.Count > 0) {
                // Items[0].Text is the hidden IEN column and SubItems[1] is the displayed name.
                // This matches LoadColumnHeaders and the items built by the combo handlers.
                clsWellness.sScreeningAlcProviderIEN = this.lvwAlcoholProvider.Items[0].Text;
                clsWellness.sScreeningAlcProvider = this.lvwAlcoholProvider.Items[0].SubItems[1].Text;
            }
            else {
                clsWellness.sScreeningAlcProviderIEN = "";
                clsWellness.sScreeningAlcProvider = "";
            }

            if (this.lvwDepressionProvider.Items.Count > 0) {
                clsWellness.sScreeningDepProviderIEN = this.lvwDepressionProvider.Items[0].Text;
                clsWellness.sScreeningDepProvider = this.lvwDepressionProvider.Items[0].SubItems[1].Text;
            }
            else {
                clsWellness.sScreeningDepProviderIEN = "";
                clsWellness.sScreeningDepProvider = "";
            }

            if (this.lvwIPVProvider.Items.Count > 0) {
                clsWellness.sScreeningIPProviderIEN = this.lvwIPVProvider.Items[0].Text;
                clsWellness.sScreeningIPProvider = this.lvwIPVProvider.Items[0].SubItems[1].Text;
            }
            else {
                clsWellness.sScreeningIPProviderIEN = "";
                clsWellness.sScreeningIPProvider = "";
            }

            if (this.suicideRiskProvider.Items.Count > 0) {
                clsWellness.ScreeningSuicideRiskProviderIEN = this.suicideRiskProvider.Items[0].Text;
                clsWellness.ScreeningSuicideRiskProvider = this.suicideRiskProvider.Items[0].SubItems[1].Text;
            }
            else {
                clsWellness.ScreeningSuicideRiskProviderIEN = "";
                clsWellness.ScreeningSuicideRiskProvider = "";
            }
            this.Close();
        }

        /// <summary>
        /// In view mode the form closes at once without setting the cancel flag. Otherwise,
        /// answering No keeps the form open with its data.
        /// </summary>
        private void cmdScreeningCancel_Click(object sender, EventArgs e) {
            if (!clsWellness.bViewMode) {
                DialogResult dr = MessageBox.Show("Canceling will lose all unsaved data, Continue?", "Continue?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No) {
                    return;
                }
                clsWellness.bWellnessCancel = true;
            }
            this.Close();
        }

        /// <summary>
        /// Runs for whichever provider list the shared menu was opened on: ru.Clearlvw empties
        /// ru.lvw. If that list is then empty, the matching code and comment are cleared as well.
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e) {
                this.ru.Clearlvw(ru.lvw);
                if (ru.lvw == lvwAlcoholProvider) {
                    if (this.ru.lvw.Items.Count == 0) {
                        this.cbScreeningAlcohol.Text = "";
                        this.txtScreeningAlcoholComment.Text = "";
                    }
                }
                if (ru.lvw == lvwDepressionProvider) {
                    if (this.ru.lvw.Items.Count == 0) {
                        this.cbScreeningDepression.Text = "";
                        this.txtScreeningDepressionComment.Text = "";
                    }
                }
                if (ru.lvw == lvwIPVProvider) {
                    if (this.ru.lvw.Items.Count == 0) {
                        this.cbScreeningIPV.Text = "";
                        this.txtScreeningIPVComment.Text = "";
                    }
                }
                if (ru.lvw == suicideRiskProvider) {
                    if (this.ru.lvw.Items.Count == 0) {
                        this.suicideRiskBox.Text = "";
                        this.suicideRiskCommentTextBox.Text = "";
                    }
                }

            }

        /// <summary>
        /// Sets the shared clsSearch fields for a single-choice provider search, with the current
        /// patient's IEN in nEntry. It then opens frmSearch and, if something was selected, adds
        /// the chosen IEN, name and second text to the alcohol list.
        /// </summary>
        private void cmdAlcoholProvider_Click(object sender, EventArgs e) {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Alcohol Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Alcohol Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            // OpenDialog blocks until frmSearch closes, so bItemSelected and the selected fields
            // are read only after the search has finished.
            OpenDialog(new frmSearch());

            if(clsSearch.bItemSelected) { 
                ru.AddToListView(lvwAlcoholProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

            // Puts back the hidden-IEN and name columns if the list has no columns after the add.
            if (this.lvwAlcoholProvider.Columns.Count == 0) {
                this.lvwAlcoholProvider.Columns.Clear();
                this.lvwAlcoholProvider.Columns.Add("BMXIEN", 0);
                this.lvwAlcoholProvider.Columns.Add("", 150);
            }
        }

        /// <summary>
        /// Same provider search as the alcohol button, with depression titles; a pick is added to
        /// the depression list.
        /// </summary>
        private void cmdDepressionProvider_Click(object sender, EventArgs e) {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Depression Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Depression Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
        
            if (clsSearch.bItemSelected) {
                ru.AddToListView(lvwDepressionProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

            if (this.lvwAlcoholProvider.Columns.Count == 0) {
                this.lvwDepressionProvider.Columns.Clear();
                this.lvwDepressionProvider.Columns.Add("BMXIEN", 0);
                this.lvwDepressionProvider.Columns.Add("", 150);
            }
        }

        /// <summary>
        /// Same provider search, titled for IPV, feeding the IPV list.
        /// </summary>
        private void cmdIPVProvider_Click(object sender, EventArgs e) {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "IPV Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "IPV Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected) {
                ru.AddToListView(lvwIPVProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

            if (this.lvwIPVProvider.Columns.Count == 0) {
                this.lvwIPVProvider.Columns.Clear();
                this.lvwIPVProvider.Columns.Add("BMXIEN", 0);
                this.lvwIPVProvider.Columns.Add("", 150);
            }
        }

        /// <summary>
        /// Same provider search, titled for suicide risk, feeding the suicide-risk list.
        /// </summary>
        private void suicideRiskProviderSelect_Click(object sender, EventArgs e) {
            clsSearch.bSingle = true;
            clsSearch.nFile = 200;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = 0;
            clsSearch.sSearchListViewHeader1 = "Suicide Risk Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Suicide Risk Provider";
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());

            if (clsSearch.bItemSelected) {
                ru.AddToListView(suicideRiskProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
            }

            if (this.suicideRiskProvider.Columns.Count == 0) {
                this.suicideRiskProvider.Columns.Clear();
                this.suicideRiskProvider.Columns.Add("BMXIEN", 0);
                this.suicideRiskProvider.Columns.Add("", 150);
            }
        }

        /// <summary>
        /// Hooked to every child opened through OpenDialog; when the shared timeout-shutdown flag
        /// is set, this form closes too. The close is queued with BeginInvoke so it runs after the
        /// child's close handling and the ShowDialog call have unwound, not from inside them.
        /// </summary>
        private void aForm_FormClosed(object sender, FormClosedEventArgs e) {
            //// If a timeout occurs in child form it will bubble up to this.
            if (clsSystemVariables.bTimeOutShutdown) {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Closes the tracked child, if any, and forgets it. OpenDialog calls this before showing a
        /// new child, so at most one child is tracked.
        /// </summary>
        public void CloseChildDialog() {
            if (ChildDialog != null) {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }

        /// <summary>
        /// Shows aForm modally with this form as owner and returns its DialogResult. The child is
        /// kept in ChildDialog and gets the timeout close hook before it is shown.
        /// </summary>
        public DialogResult OpenDialog(Form aForm) {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }

        /// <summary>
        /// When a code is selected and a provider IEN is stored, the list is rebuilt as one item
        /// from the clsWellness provider fields (IEN, then name). When a code is selected but no
        /// IEN is stored, the list is left as it is. An empty selection clears both the list and
        /// the comment.
        /// </summary>
        private void cbScreeningAlcohol_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cbScreeningAlcohol.Text != "") {
                if (!string.IsNullOrEmpty(clsWellness.sScreeningAlcProviderIEN)) {
                    this.lvwAlcoholProvider.Items.Clear();
                    ListViewItem lvi = new ListViewItem(clsWellness.sScreeningAlcProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningAlcProvider);
                    this.lvwAlcoholProvider.Items.Add(lvi);
                }
            }
            else {
                this.lvwAlcoholProvider.Items.Clear();
                this.txtScreeningAlcoholComment.Text = "";
            }
        }

        /// <summary>
        /// Same rule as the alcohol handler, using the depression provider fields and controls.
        /// </summary>
        private void cbScreeningDepression_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cbScreeningDepression.Text != "") {
                if (!string.IsNullOrEmpty(clsWellness.sScreeningDepProviderIEN)) {
                    this.lvwDepressionProvider.Items.Clear();
                    ListViewItem lvi = new ListViewItem(clsWellness.sScreeningDepProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningDepProvider);
                    this.lvwDepressionProvider.Items.Add(lvi);
                }
            }
            else {
                this.lvwDepressionProvider.Items.Clear();
                this.txtScreeningDepressionComment.Text = "";
            }
        }

        /// <summary>
        /// Same rule for IPV/DV, using the IPV provider fields, list and comment box.
        /// </summary>
        private void cbScreeningIPV_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cbScreeningIPV.Text != "") {
                if (!string.IsNullOrEmpty(clsWellness.sScreeningIPProviderIEN)) {
                    this.lvwIPVProvider.Items.Clear();
                    ListViewItem lvi = new ListViewItem(clsWellness.sScreeningIPProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningIPProvider);
                    this.lvwIPVProvider.Items.Add(lvi);
                }
            }
            else {
                this.lvwIPVProvider.Items.Clear();
                this.txtScreeningIPVComment.Text = "";
            }
        }

        /// <summary>
        /// Same rule for suicide risk: the list is rebuilt from the stored provider when a code is
        /// chosen, and the list and comment are cleared when the code is empty.
        /// </summary>
        private void suicideRiskBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (suicideRiskBox.Text != "") {
                if (!string.IsNullOrEmpty(clsWellness.ScreeningSuicideRiskProviderIEN)) {
                    this.suicideRiskProvider.Items.Clear();
                    ListViewItem lvi = new ListViewItem(clsWellness.ScreeningSuicideRiskProviderIEN);
                    lvi.SubItems.Add(clsWellness.ScreeningSuicideRiskProvider);
                    this.suicideRiskProvider.Items.Add(lvi);
                }
            }
            else
            {
                this.suicideRiskProvider.Items.Clear();
                this.suicideRiskCommentTextBox.Text = "";
            }
        }
        #endregion
    }
}
