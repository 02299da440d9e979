/*
 * Patient lookup dialog: the search text is validated and packed with the site value, the match
 * limit and, when paging, the last listed name into one pipe-delimited RPC argument. The reply
 * table then fills the list view. A double-click, or a reply with exactly one row, runs
 * GetPatientData. That method confirms deceased patients, runs the flag check, copies the row into
 * static clsPatient fields and closes the form. State is shared through static clsSystemVariables
 * and clsPatient members, and key and mouse events refresh clsSystemVariables.dTimer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public class frmPatient : System.Windows.Forms.Form {

        private System.Windows.Forms.GroupBox gbPatient;
        private System.Windows.Forms.Button cmdMore;
        private System.Windows.Forms.Button cmdDisplay;
        private System.Windows.Forms.TextBox txtPat;
        private System.Windows.Forms.GroupBox gbMatches;
        private System.Windows.Forms.ComboBox cbMatches;
        private System.Windows.Forms.GroupBox gbPatList;
        private System.Windows.Forms.ListView lvwPatList;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.StatusStrip ssPatSelect;
        private System.Windows.Forms.ToolStripStatusLabel ssLabelPatSelect;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
        private System.Windows.Forms.HelpProvider hlpBh;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txtPat upper-cases typed text and uses the empty ctxEmpty menu in place
        /// of the standard edit menu, Display is the AcceptButton so Enter starts a search, and
        /// More starts disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbPatient = new System.Windows.Forms.GroupBox();
            this.cmdDisplay = new System.Windows.Forms.Button();
            this.txtPat = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbMatches = new System.Windows.Forms.GroupBox();
            this.cbMatches = new System.Windows.Forms.ComboBox();
            this.gbPatList = new System.Windows.Forms.GroupBox();
            this.lvwPatList = new System.Windows.Forms.ListView();
            this.ssPatSelect = new System.Windows.Forms.StatusStrip();
            this.ssLabelPatSelect = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdMore = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.hlpBh = new System.Windows.Forms.HelpProvider();
            this.gbPatient.SuspendLayout();
            this.gbMatches.SuspendLayout();
            this.gbPatList.SuspendLayout();
            this.ssPatSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPatient
            // 
            this.gbPatient.Controls.Add(this.cmdDisplay);
            this.gbPatient.Controls.Add(this.txtPat);
            this.gbPatient.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPatient.Location = new System.Drawing.Point(3, 2);
            this.gbPatient.Name = "gbPatient";
            this.gbPatient.Size = new System.Drawing.Size(431, 44);
            this.gbPatient.TabIndex = 0;
            this.gbPatient.TabStop = false;
            this.gbPatient.Text = "Patient Lookup Options (Last Name, First-Chart-DOB(1/1/2008)";
            // 
            // cmdDisplay
            // 
            this.cmdDisplay.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDisplay.Location = new System.Drawing.Point(357, 17);
            this.cmdDisplay.Name = "cmdDisplay";
            this.cmdDisplay.Size = new System.Drawing.Size(68, 23);
            this.cmdDisplay.TabIndex = 1;
            this.cmdDisplay.Text = "Display";
            this.cmdDisplay.UseVisualStyleBackColor = true;
            this.cmdDisplay.Click += new System.EventHandler(this.cmdDisplay_Click);
            // 
            // txtPat
            // 
            this.txtPat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPat.ContextMenuStrip = this.ctxEmpty;
            this.txtPat.Location = new System.Drawing.Point(9, 19);
            this.txtPat.Name = "txtPat";
            this.txtPat.Size = new System.Drawing.Size(342, 20);
            this.txtPat.TabIndex = 0;
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // gbMatches
            // 
            this.gbMatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMatches.Controls.Add(this.cbMatches);
            this.gbMatches.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbMatches.Location = new System.Drawing.Point(440, 2);
            this.gbMatches.Name = "gbMatches";
            this.gbMatches.Size = new System.Drawing.Size(94, 44);
            this.gbMatches.TabIndex = 1;
            this.gbMatches.TabStop = false;
            this.gbMatches.Text = "Matches";
            // 
            // cbMatches
            // 
            this.cbMatches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMatches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMatches.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbMatches.FormattingEnabled = true;
            this.cbMatches.Location = new System.Drawing.Point(3, 16);
            this.cbMatches.Name = "cbMatches";
            this.cbMatches.Size = new System.Drawing.Size(88, 21);
            this.cbMatches.TabIndex = 0;
            // 
            // gbPatList
            // 
            this.gbPatList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPatList.Controls.Add(this.lvwPatList);
            this.gbPatList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPatList.Location = new System.Drawing.Point(3, 52);
            this.gbPatList.Name = "gbPatList";
            this.gbPatList.Size = new System.Drawing.Size(531, 236);
            this.gbPatList.TabIndex = 2;
            this.gbPatList.TabStop = false;
            this.gbPatList.Text = "Patient List";
            // 
            // lvwPatList
            // 
            this.lvwPatList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwPatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPatList.FullRowSelect = true;
            this.lvwPatList.GridLines = true;
            this.lvwPatList.Location = new System.Drawing.Point(3, 16);
            this.lvwPatList.MultiSelect = false;
            this.lvwPatList.Name = "lvwPatList";
            this.lvwPatList.Size = new System.Drawing.Size(525, 217);
            this.lvwPatList.TabIndex = 0;
            this.lvwPatList.UseCompatibleStateImageBehavior = false;
            this.lvwPatList.View = System.Windows.Forms.View.Details;
            this.lvwPatList.DoubleClick += new System.EventHandler(this.lvwPatList_DoubleClick);
            // 
            // ssPatSelect
            // 
            this.ssPatSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabelPatSelect});
            this.ssPatSelect.Location = new System.Drawing.Point(0, 324);
            this.ssPatSelect.Name = "ssPatSelect";
            this.ssPatSelect.Size = new System.Drawing.Size(537, 22);
            this.ssPatSelect.TabIndex = 5;
            this.ssPatSelect.Text = "statusStrip1";
            // 
            // ssLabelPatSelect
            // 
            this.ssLabelPatSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabelPatSelect.Name = "ssLabelPatSelect";
            this.ssLabelPatSelect.Size = new System.Drawing.Size(522, 17);
            this.ssLabelPatSelect.Spring = true;
            this.ssLabelPatSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdMore
            // 
            this.cmdMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMore.Enabled = false;
            this.cmdMore.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.RepeatHS;
            this.cmdMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMore.Location = new System.Drawing.Point(392, 294);
            this.cmdMore.Name = "cmdMore";
            this.cmdMore.Size = new System.Drawing.Size(68, 23);
            this.cmdMore.TabIndex = 3;
            this.cmdMore.Text = "More";
            this.cmdMore.UseVisualStyleBackColor = true;
            this.cmdMore.Visible = false;
            this.cmdMore.Click += new System.EventHandler(this.cmdMore_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClear.Location = new System.Drawing.Point(466, 294);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(68, 23);
            this.cmdClear.TabIndex = 4;
            this.cmdClear.Text = "Clear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdHelp.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.Help;
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHelp.Location = new System.Drawing.Point(6, 294);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(68, 23);
            this.cmdHelp.TabIndex = 5;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // hlpBh
            // 
            this.hlpBh.HelpNamespace = "C:\\Users\\devuser\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.Behavioral" +
    "HealthC\\RPMS_Behavioral_Health_System_4.0.chm";
            // 
            // frmPatient
            // 
            this.AcceptButton = this.cmdDisplay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 346);
            this.Controls.Add(this.cmdMore);
            this.Controls.Add(this.ssPatSelect);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.gbPatList);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.gbMatches);
            this.Controls.Add(this.gbPatient);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmPatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Patient";
            this.Load += new System.EventHandler(this.frmPatient_Load);
            this.gbPatient.ResumeLayout(false);
            this.gbPatient.PerformLayout();
            this.gbMatches.ResumeLayout(false);
            this.gbPatList.ResumeLayout(false);
            this.ssPatSelect.ResumeLayout(false);
            this.ssPatSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #region "RPMS"
        internal clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }

        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        internal clsPatient pt
        {
            get { return _Pt; }
            set { _Pt = value; }
        }

        /// <summary>
        /// Set true by Display once a non-blank search starts; the validity check in Display reads
        /// the static clsPatient.bValOK instead.
        /// </summary>
        public bool bValOK
        {
            get { return _bValOK; }
            set { _bValOK = value; }
        }

        #region Private Data Members
        private System.ComponentModel.IContainer components = null;
        private clsRPMSData _Rd = null;
        private clsRPMSUtil _Ru = null;
        private clsPatient _Pt = null;
        private bool _bValOK = false;
        /// <summary>
        /// Backing field for ChildDialog, the single dialog opened through OpenDialog that is still
        /// tracked.
        /// </summary>
        private Form _childDialog = null;
        #endregion

        public frmPatient()
        {
            InitializeComponent();
            AddEventHandlers();
        }
        /// <summary>
        /// KeyPreview is on, so the form's KeyPress sees keys typed into any of its controls; both
        /// handlers only refresh the shared activity time clsSystemVariables.dTimer.
        /// </summary>
        private void AddEventHandlers()
        {
            this.KeyPress += new KeyPressEventHandler(frmPatient_KeyPress);
            this.MouseDown += new MouseEventHandler(frmPatient_MouseDown);
        }
        private void frmPatient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (e.KeyCode == Keys.Return)
                {
                    Display("Display");
                }
            }
        }

        private void frmPatient_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }
        /// <summary>
        /// Swallows eight characters: ^ * ~ | ; @ &lt; &gt;. The caret and the pipe are the
        /// delimiters Display uses to build the RPC string, so a typed one would shift its pieces.
        /// </summary>
        private void txtPat_KeyPress(object sender, KeyPressEventArgs e)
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
        private void frmPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }
        /// <summary>
        /// Calls the PatAdo method to list all the matching patients
        /// </summary>
        private void Display(string Caller)
        {
            // Checked before anything else, so a blank box leaves the current list untouched.
            if(txtPat.Text == "")
            {
                MessageBox.Show("Patient Select box cannot be blank", "Required", MessageBoxButtons.OK);
                return;
            }
            string sPatText;
            string sSearch = txtPat.Text;
            string sLast = "";
            // For "More", the name in the last listed row is read before the list is cleared below
            // and sent as the fourth pipe piece; with an empty list the call simply ends.
            if(Caller == "More")
            {
                ListView lvPatList = lvwPatList;
                int nCnt = lvPatList.Items.Count;
                if(nCnt == 0)
                {
                    return;
                }
                sLast = lvPatList.Items[nCnt-1].Text;
            }
            //load the patient list view
            lvwPatList.Items.Clear();
            // Columns are rebuilt on every search; the zero-width ones (IEN, Filler, More, DOD,
            // Message Flag, Message) stay hidden but keep their sub-item positions, which
            // GetPatientData reads by index.
            lvwPatList.Columns.Clear();
            lvwPatList.View = View.Details;
            lvwPatList.Columns.Add("Patient Name", 200, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("SSN", 100, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Chart #", 80, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("DOB", 100, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("IEN", 0, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Sex", 100, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Filler", 0, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("More", 0,  HorizontalAlignment.Left);
            lvwPatList.Columns.Add("DOD", 0, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Age", 50, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Message Flag", 0);
            lvwPatList.Columns.Add("Message", 0);
            //Setup Patient inquiry
            if(sSearch != "")
            {
                bValOK = true;
                // Example: "SM" is rejected here, after the items were already cleared, so the
                // list is left empty.
                if(sSearch.Length < 3)
                {
                    MessageBox.Show("Patient Lookup Text Must Be at Least 3 Characters", "Required", MessageBoxButtons.OK);
                    return;
                }
                //verify that the text typed in is valid
                sSearch = ru.ValidatePatText(sSearch);
                if(!clsPatient.bValOK)
                {
                    MessageBox.Show("Search text is not valid", "Error", MessageBoxButtons.OK);
                    return;
                }
                // Example: with site value 123, validated text SMITH and limit ALL, the argument
                // is "123|SMITH|ALL|" followed by the last name when paging, and PatAdo receives
                // "AMHG GET PATIENT^" in front of it.
                sPatText = clsSystemVariables.nDUZ2 + @"|" + sSearch + @"|" + cbMatches.Text
                    + @"|" + sLast;
                ssLabelPatSelect.Text = "Retrieving Patient Data";
                PatAdo(@"AMHG GET PATIENT^" + sPatText);
            }
            else
            {
                ssLabelPatSelect.Text = "Patient Field is Blank";
                txtPat.Focus();
            }

        }
        /// <summary>
        /// Populates the patient list view with patients found in RPC
        /// </summary>
        private void PatAdo(string sAmhStr)
        {
            try
            {
                this.Cursor = clsSystemVariables.cuw;
                //fill dataset in the Generic format with patient names
                string sTableName1 = @"PatientList";
                string sArgument = @"Generic";
                string sVdlRpc = sAmhStr;
                // CheckTable loads the RPC reply into the table named PatientList in the shared
                // clsSystemVariables.dsDataSet, which is then read back by that name.
                rd.CheckTable(sVdlRpc, sTableName1, sArgument, true);
                DataTable dtPatients = clsSystemVariables.dsDataSet.Tables[sTableName1];
                int nRows = dtPatients.Rows.Count;
                string sMatches = cbMatches.Text;
                // "ALL" becomes 999999 so it parses as a number; More is enabled only when more
                // rows arrive than the chosen limit, e.g. limit 25 with 26 rows.
                if(sMatches == "ALL")
                {
                    sMatches = "999999";
                }
                int nText = System.Convert.ToInt32(sMatches);
                if(nRows > nText)
                {
                    cmdMore.Enabled = true;
                }
                ssLabelPatSelect.Text = nRows + " Record(s) Found";
                //define a string array size of table to load
                string[] sDetails = new string[dtPatients.Columns.Count + 1];
                int nIndex = 0;
                int nRow = 0;
                foreach(DataRow dr in dtPatients.Rows)
                {
                    foreach(DataColumn dc in dtPatients.Columns)
                    {

                        sDetails[nIndex] = (string)dr[dc];
                        nIndex++;
                    }
                    // Reply columns are reordered for display: column 1 becomes the item text
                    // (name), then 5, 4, 2, 0 and 3 fill SSN, Chart #, DOB, IEN and Sex, and
                    // columns 6 to 11 map straight across.
                    lvwPatList.Items.Add(sDetails[1]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[5]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[4]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[2]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[0]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[3]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[6]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[7]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[8]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[9]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[10]);
                    lvwPatList.Items[nRow].SubItems.Add(sDetails[11]);
                    nIndex = 0;
                    nRow++;
                }
                this.Cursor = clsSystemVariables.cud;
                // A single match is picked at once without waiting for a double-click.
                if(dtPatients.Rows.Count == 1)
                {
                    GetPatientData(lvwPatList.Items[0]);
                }
            }
            catch(Exception e)
            {
                // Failures here are shown with the full RPC text rather than passed to
                // ru.GenericError.
                MessageBox.Show("Error Retrieving Patients, RPC: " + sAmhStr + ", Error: " + e.Message, "Error", MessageBoxButtons.OK);
            }
        }


        private void LoadMatches()
        {
            cbMatches.Items.Clear();
            // Limits offered in the dropdown are integers except "ALL"; PatAdo parses the
            // displayed text.
            cbMatches.Items.Add(5);
            cbMatches.Items.Add(10);
            cbMatches.Items.Add(25);
            cbMatches.Items.Add(50);
            cbMatches.Items.Add(100);
            cbMatches.Items.Add("ALL");
            cbMatches.Text = "ALL";
        }
        public DialogResult OpenOn(string aTitle , IWin32Window anOwner)
        {
            this.Text = aTitle;
            return ShowDialog(anOwner);
        }
        public void GetPatientData(ListViewItem Item)
        {
            try
            {
                // Sub-item 8 is the hidden DOD column; a non-empty date asks for confirmation with
                // No as default, and No clears the date and the list so nothing stays picked.
                clsPatient.sPatDod = Item.SubItems[8].Text;
                if(!String.IsNullOrEmpty(clsPatient.sPatDod))
                {
                    DialogResult Res = MessageBox.Show("Patient is deceased, Date of Death: " + clsPatient.sPatDod +
                        ", do you still want to select this patient?", "Patient Deceased",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if(Res == DialogResult.No)
                    {
                        clsPatient.sPatDod = "";
                        lvwPatList.Items.Clear();
                        txtPat.Select();
                        return;
                    }
                }
                //check the message flag for a patient SPT
                clsPatient.nPatIEN = System.Convert.ToInt32(Item.SubItems[4].Text);
                clsPatient.sPatFlag = Item.SubItems[10].Text;
                clsPatient.sPatMessage = Item.SubItems[11].Text;
                // A non-empty message flag requires pt.CheckSpt to accept this patient for the
                // current user nDUZ; on refusal the list is cleared and the form stays open.
                if(!String.IsNullOrEmpty(clsPatient.sPatFlag))
                {
                    if(!pt.CheckSpt(clsPatient.nPatIEN, clsSystemVariables.nDUZ))
                    {
                        lvwPatList.Items.Clear();
                        txtPat.Select();
                        return;
                    }
                }
                clsPatient.sPatName = Item.Text;
                string sPat = clsPatient.sPatName;
                string sPatLastName = ru.GetPiece(sPat, @"  ", 2);
                clsPatient.sPatSSN = Item.SubItems[1].Text;
                clsPatient.sPatChart = Item.SubItems[2].Text;
                clsPatient.sPatDOB = Item.SubItems[3].Text;
                clsPatient.sPatIEN = Item.SubItems[4].Text;
                clsPatient.sPatSex = Item.SubItems[5].Text;
                clsPatient.sAge = Item.SubItems[9].Text;
                clsPatient.nPatIEN = System.Convert.ToInt32(Item.SubItems[4].Text);
                // Example: DOE,JANE, chart 1234, sex F, DOB 1/1/1980, age 45 give "DOE,JANE  1234
                // F  1/1/1980  45", two spaces between pieces and three after the chart.
                clsPatient.sPatstat = clsPatient.sPatName + @"  " + clsPatient.sPatChart + @"   "
                    + clsPatient.sPatSex + @"  " + clsPatient.sPatDOB + @"  " + clsPatient.sAge;
                clsSystemVariables.bMain = true;
                clsPatient.bPatIEN = true;
                // A successful pick closes with DialogResult.Cancel, so success is recorded only
                // in the static flags set just above.
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch(Exception e)
            {
                ru.GenericError(e, "Error setting Patient variables in frmPatient.cs");
            }
        }

        private void InitializeClasses()
        {
            // Only missing helpers are created, so instances assigned by the caller before loading
            // are kept.
            if(rd == null) rd = new clsRPMSData();
            if(ru == null) ru = new clsRPMSUtil();
            if(pt == null) pt = new clsPatient();
        }

        /// <summary>
        /// Runs on each load: helpers ensured, More disabled, limit reset to ALL, search box
        /// cleared and the activity time stamped.
        /// </summary>
        private void frmPatient_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            cmdMore.Enabled = false;
            LoadMatches();
            txtPat.Text = "";
            txtPat.Focus();
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void cmdDisplay_Click(object sender, EventArgs e)
        {
            cmdMore.Enabled = false;
            Display("Display");
        }

        private void cmdMore_Click(object sender, EventArgs e)
        {
            cmdMore.Enabled = false;
            Display("More");
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtPat.Text = "";
            cmdMore.Enabled = false;
            lvwPatList.Items.Clear();
            ssLabelPatSelect.Text = "";
            txtPat.Select();
        }

        private void lvwPatList_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so the selection holds at most one row and index 0 is the
            // clicked one.
            ListViewItem Item = lvwPatList.SelectedItems[0];
            GetPatientData(Item);
        }

        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // During a timeout shutdown, closing a child also closes this form; BeginInvoke defers
            // the Close until the child's close event has finished.
            if (clsSystemVariables.bTimeOutShutdown == true)
                this.BeginInvoke((MethodInvoker)this.Close);
        }
        /// <summary>
        /// Closes the tracked child, if any, and forgets it so the next OpenDialog starts clean.
        /// </summary>
        public void CloseChildDialog()
        {
            if (ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }
        public void CascadedClose()
        {
            CloseChildDialog();
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // Opens topic id 101 of the help file found through ru.GetInstallPath.
            Help.ShowHelp(this, ru.GetInstallPath(@"RPMS_Behavioral_Health_System_4.0.chm"), HelpNavigator.TopicId, "101");
        }
        #region "Child Dialog Handling"
        public Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }
        /// <summary>
        /// Closes any open child, tracks the new one, hooks its FormClosed to aForm_FormClosed and
        /// shows it modally owned by this form; the call blocks until that child closes.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }
        #endregion

        #endregion

    }
}
