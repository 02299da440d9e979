/*
 * A dialog for choosing how to browse the current patient's visits: last visit, last N visits, a
 * date range, all visits, or one program. On load it prepares its helper objects, resets report
 * state and the two outcome flags, and fills the choice lists. It also shows any location
 * restrictions returned by a server check. Choosing an option enables only the inputs that option
 * needs. OK validates those inputs, writes the option letter and its criteria into static fields
 * of clsReports, sets the OK flag and closes; Close sets the cancelled flag instead. Most user
 * actions also refresh clsSystemVariables.dTimer.
 */
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Class file for BHS - browse visits dialog
    /// </summary>
    public class frmBrowseVisitsDialog : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.GroupBox gbBrowse;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblNumberofRecords;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.ComboBox cbOptions;
        private System.Windows.Forms.ComboBox cbProgram;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.ComboBox cbNumberofRecords;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Stays hidden unless CheckUU finds at least one restriction row.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbUU;

        /// <summary>
        /// components is disposed only on an explicit dispose with a non-null container; the base
        /// class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every input except cbOptions starts disabled; cbOptions_SelectedIndexChanged enables the
        /// one that matches the chosen option. cbOptions is a DropDownList, so its text is always
        /// one of the items loaded by LoadOptions.
        /// </summary>
        private void InitializeComponent()
        {
            ssStatus = new System.Windows.Forms.StatusStrip();
            ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            gbBrowse = new System.Windows.Forms.GroupBox();
            rtbUU = new System.Windows.Forms.RichTextBox();
            label1 = new System.Windows.Forms.Label();
            cbProgram = new System.Windows.Forms.ComboBox();
            dtpEndDate = new System.Windows.Forms.DateTimePicker();
            dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            cbNumberofRecords = new System.Windows.Forms.ComboBox();
            cbOptions = new System.Windows.Forms.ComboBox();
            lblProgram = new System.Windows.Forms.Label();
            lblEndDate = new System.Windows.Forms.Label();
            lblBeginDate = new System.Windows.Forms.Label();
            lblNumberofRecords = new System.Windows.Forms.Label();
            lblOptions = new System.Windows.Forms.Label();
            cmdCancel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            ssStatus.SuspendLayout();
            gbBrowse.SuspendLayout();
            SuspendLayout();
            //
            //ssStatus
            //
            ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ssLabel });
            ssStatus.Location = new System.Drawing.Point(0, 221);
            ssStatus.Name = "ssStatus";
            ssStatus.Size = new System.Drawing.Size(562, 22);
            ssStatus.TabIndex = 34;
            ssStatus.Text = "statusStrip1";
            //
            //ssLabel
            //
            ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ssLabel.Name = "ssLabel";
            ssLabel.Size = new System.Drawing.Size(547, 17);
            ssLabel.Spring = true;
            ssLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //gbBrowse
            //
            gbBrowse.Controls.Add(rtbUU);
            gbBrowse.Controls.Add(label1);
            gbBrowse.Controls.Add(cbProgram);
            gbBrowse.Controls.Add(dtpEndDate);
            gbBrowse.Controls.Add(dtpBeginDate);
            gbBrowse.Controls.Add(cbNumberofRecords);
            gbBrowse.Controls.Add(cbOptions);
            gbBrowse.Controls.Add(lblProgram);
            gbBrowse.Controls.Add(lblEndDate);
            gbBrowse.Controls.Add(lblBeginDate);
            gbBrowse.Controls.Add(lblNumberofRecords);
            gbBrowse.Controls.Add(lblOptions);
            gbBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            gbBrowse.Location = new System.Drawing.Point(0, 2);
            gbBrowse.Name = "gbBrowse";
            gbBrowse.Size = new System.Drawing.Size(562, 184);
            gbBrowse.TabIndex = 0;
            gbBrowse.TabStop = false;
            gbBrowse.Text = "Browse Visit(s) Options";
            //
            //rtbUU
            //
            rtbUU.BackColor = System.Drawing.Color.GhostWhite;
            rtbUU.Location = new System.Drawing.Point(358, 22);
            rtbUU.Name = "rtbUU";
            rtbUU.ReadOnly = true;
            rtbUU.Size = new System.Drawing.Size(167, 112);
            rtbUU.TabIndex = 11;
            rtbUU.Text = "";
            rtbUU.Visible = false;
            //
            //label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(355, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(0, 13);
            label1.TabIndex = 10;
            //
            //cbProgram
            //
            cbProgram.Enabled = false;
            cbProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cbProgram.FormattingEnabled = true;
            cbProgram.Location = new System.Drawing.Point(127, 153);
            cbProgram.Name = "cbProgram";
            cbProgram.Size = new System.Drawing.Size(200, 21);
            cbProgram.TabIndex = 4;
            //
            //dtpEndDate
            //
            dtpEndDate.Enabled = false;
            dtpEndDate.Location = new System.Drawing.Point(127, 121);
            dtpEndDate.Name = "dtpEndDate";
            dtpEndDate.Size = new System.Drawing.Size(200, 20);
            dtpEndDate.TabIndex = 3;
            //
            //dtpBeginDate
            //
            dtpBeginDate.Enabled = false;
            dtpBeginDate.Location = new System.Drawing.Point(127, 89);
            dtpBeginDate.Name = "dtpBeginDate";
            dtpBeginDate.Size = new System.Drawing.Size(200, 20);
            dtpBeginDate.TabIndex = 2;
            //
            //cbNumberofRecords
            //
            cbNumberofRecords.Enabled = false;
            cbNumberofRecords.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cbNumberofRecords.FormattingEnabled = true;
            cbNumberofRecords.Location = new System.Drawing.Point(127, 54);
            cbNumberofRecords.Name = "cbNumberofRecords";
            cbNumberofRecords.Size = new System.Drawing.Size(121, 21);
            cbNumberofRecords.TabIndex = 1;
            //
            //cbOptions
            //
            cbOptions.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cbOptions.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cbOptions.FormattingEnabled = true;
            cbOptions.Location = new System.Drawing.Point(127, 22);
            cbOptions.Name = "cbOptions";
            cbOptions.Size = new System.Drawing.Size(200, 21);
            cbOptions.TabIndex = 0;
            cbOptions.SelectedIndexChanged += new System.EventHandler(cbOptions_SelectedIndexChanged);
            //
            //lblProgram
            //
            lblProgram.AutoSize = true;
            lblProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblProgram.Location = new System.Drawing.Point(12, 153);
            lblProgram.Name = "lblProgram";
            lblProgram.Size = new System.Drawing.Size(46, 13);
            lblProgram.TabIndex = 4;
            lblProgram.Text = "Program";
            //
            //lblEndDate
            //
            lblEndDate.AutoSize = true;
            lblEndDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblEndDate.Location = new System.Drawing.Point(12, 121);
            lblEndDate.Name = "lblEndDate";
            lblEndDate.Size = new System.Drawing.Size(52, 13);
            lblEndDate.TabIndex = 3;
            lblEndDate.Text = "End Date";
            //
            //lblBeginDate
            //
            lblBeginDate.AutoSize = true;
            lblBeginDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblBeginDate.Location = new System.Drawing.Point(12, 89);
            lblBeginDate.Name = "lblBeginDate";
            lblBeginDate.Size = new System.Drawing.Size(60, 13);
            lblBeginDate.TabIndex = 2;
            lblBeginDate.Text = "Begin Date";
            //
            //lblNumberofRecords
            //
            lblNumberofRecords.AutoSize = true;
            lblNumberofRecords.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblNumberofRecords.Location = new System.Drawing.Point(12, 57);
            lblNumberofRecords.Name = "lblNumberofRecords";
            lblNumberofRecords.Size = new System.Drawing.Size(99, 13);
            lblNumberofRecords.TabIndex = 1;
            lblNumberofRecords.Text = "Number of Records";
            //
            //lblOptions
            //
            lblOptions.AutoSize = true;
            lblOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblOptions.Location = new System.Drawing.Point(12, 25);
            lblOptions.Name = "lblOptions";
            lblOptions.Size = new System.Drawing.Size(84, 13);
            lblOptions.TabIndex = 0;
            lblOptions.Text = "Browse Visits By";
            //
            //cmdCancel
            //
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdCancel.Location = new System.Drawing.Point(470, 192);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(80, 23);
            cmdCancel.TabIndex = 2;
            cmdCancel.Text = "Close";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            //
            //cmdOK
            //
            cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdOK.Location = new System.Drawing.Point(384, 192);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(80, 23);
            cmdOK.TabIndex = 1;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            //
            //frmBrowseVisitsDialog
            //
            AcceptButton = cmdOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(562, 243);
            Controls.Add(cmdCancel);
            Controls.Add(gbBrowse);
            Controls.Add(ssStatus);
            Controls.Add(cmdOK);
            KeyPreview = true;
            Location = new System.Drawing.Point(4, 30);
            Name = "frmBrowseVisitsDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Browse Visits";
            Load += new System.EventHandler(frmBrowseVisitsDialog_Load);
            ssStatus.ResumeLayout(false);
            ssStatus.PerformLayout();
            gbBrowse.ResumeLayout(false);
            gbBrowse.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code

        #region "Class Level Declarations"

        #endregion "Class Level Declarations"

        #region "RPMS RPC Broker IVariables"

        /// <summary>
        /// If a caller assigns ru or cr before the form loads, that instance is kept; otherwise
        /// InitializeClasses creates one.
        /// </summary>
        private clsRPMSUtil _Ru = null;

        internal clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        private clsReports _Cr = null;

        public clsReports cr
        {
            get { return _Cr; }
            set { _Cr = value; }
        }

        /// <summary>
        /// Tracks the one child form opened through OpenDialog, so that a later open or a cascaded
        /// close can close it.
        /// </summary>
        private System.Windows.Forms.Form _childDialog = null;

        public System.Windows.Forms.Form ChildDialog
        {
            get { return _childDialog; }
            set { _childDialog = value; }
        }

        #endregion "RPMS RPC Broker IVariables"

        #region "add event handlers"

        /// <summary>
        /// InitializeComponent must run first, because AddEventHandlers attaches handlers to the
        /// form built there.
        /// </summary>
        public frmBrowseVisitsDialog()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            MouseDown += new System.Windows.Forms.MouseEventHandler(frmBrowseVisitsDialog_MouseDown);
            // KeyPreview is set in InitializeComponent, so KeyPress fires for keys typed into any
            // control. MouseDown fires only for clicks on the form's own surface, not on its child
            // controls.
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmBrowseVisitsDialog_KeyPress);
        }

        #region "Event Handlers"

        private void frmBrowseVisitsDialog_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void frmBrowseVisitsDialog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        #endregion "Event Handlers"

        #endregion "add event handlers"

        #region "class support procedures"

        #region "InitializeClasses"

        /// <summary>
        /// Creates only the helpers that are still null. Load calls this before ClearVariables and
        /// CheckUU, which both dereference cr and ru.
        /// </summary>
        private void InitializeClasses()
        {
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
            if (cr == null)
            {
                cr = new clsReports();
            }
        }

        #endregion "InitializeClasses"

        #endregion "class support procedures"

        #region "msgBox"

        #endregion "msgBox"

        #region "end program events"

        #region "Close dialog event handlers"

        /// <summary>
        /// The order matters: the helpers must exist before ClearVariables and CheckUU run. Both
        /// flags are reset here so a reopened dialog does not report the previous outcome.
        /// </summary>
        private void frmBrowseVisitsDialog_Load(object sender, System.EventArgs e)
        {
            InitializeClasses();
            ClearVariables();
            LoadStatusBar(clsPatient.sPatstat);
            LoadTables();
            cbOptions.Select();
            CheckUU();
            clsReports.bBrowseVisitCancelled = false;
            clsReports.bBrowseVisitOKClicked = false;

            // reset the timer.
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void ClearVariables()
        {
            cr.ClearVariables();
        }

        private void LoadStatusBar(string sP)
        {
            ssLabel.Text = sP;
        }

        private void LoadTables()
        {
            LoadOptions();
            LoadNumberofRecords();
            LoadProgramTable();
        }

        /// <summary>
        /// The blank first item allows no option to be selected. The handlers compare M.Piece of
        /// this text with the letters N, D, P, L and A, so these prefixes and those comparisons
        /// must stay matched.
        /// </summary>
        private void LoadOptions()
        {
            cbOptions.Items.Clear();
            cbOptions.Items.Add("");
            cbOptions.Items.Add("L-Patients Last Visit");
            cbOptions.Items.Add("N-Patients Last N Visits");
            cbOptions.Items.Add("D-Visits in a Date Range");
            cbOptions.Items.Add("A-All of this Patients Visits");
            cbOptions.Items.Add("P-Visits to One Program");
        }

        /// <summary>
        /// Adds the integers 1 through 99 as items; the loop stops before 100.
        /// </summary>
        private void LoadNumberofRecords()
        {
            cbNumberofRecords.Items.Clear();
            for (int i = 1; i < 100; i++)
            {
                cbNumberofRecords.Items.Add(i);
            }
        }

        /// <summary>
        /// The prefixes M, S, O and C are what cmdOK_Click stores as the program; option P
        /// preselects the first entry.
        /// </summary>
        private void LoadProgramTable()
        {
            cbProgram.Items.Clear();
            cbProgram.Items.Add("M-Mental Health");
            cbProgram.Items.Add("S-Social Services");
            cbProgram.Items.Add("O-Other");
            cbProgram.Items.Add("C-Chemical Dependency");
        }

        /// <summary>
        /// After ru.CheckUU, reads the UUCheck table of the shared data set. If the table is absent
        /// or has no rows, the box stays hidden. Otherwise every cell of every row is appended
        /// after a heading, each followed by "\n\r"; two rows of one column give the heading plus
        /// two lines.
        /// </summary>
        private void CheckUU()
        {
            ru.CheckUU(clsSystemVariables.nDUZ);
            string s = "";
            if (clsSystemVariables.dsDataSet.Tables.Contains("UUCheck"))
            {
                System.Data.DataTable dt = clsSystemVariables.dsDataSet.Tables["UUCheck"];
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                s = "Please Note: Only Visits to the Following Locations will be Displayed:\n\r";
                foreach (System.Data.DataRow oRow in dt.Rows)
                {
                    foreach (System.Data.DataColumn oCol in dt.Columns)
                    {
                        var sVal = System.Convert.ToString(oRow[oCol]);
                        s = s + sVal + "\n\r";
                    }
                }
                rtbUU.Text = s;
                rtbUU.Visible = true;
            }
        }

        private void cbOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            // There is no branch for the blank item, so reselecting it leaves the inputs as they
            // were. Option N clears the program text but not the date pickers' values.
            string sOptions = M.Piece(cbOptions.Text, "-", 1);
            if (sOptions == "N")
            {
                cbNumberofRecords.Enabled = true;
                dtpBeginDate.Enabled = false;
                dtpEndDate.Enabled = false;
                cbProgram.Enabled = false;
                cbProgram.Text = "";
            }
            else if (sOptions == "D")
            {
                cbNumberofRecords.Enabled = false;
                dtpBeginDate.Enabled = true;
                dtpEndDate.Enabled = true;
                cbProgram.Enabled = false;
                cbProgram.Text = "";
                cbNumberofRecords.Text = "";
            }
            else if (sOptions == "P")
            {
                cbNumberofRecords.Enabled = false;
                dtpBeginDate.Enabled = false;
                dtpEndDate.Enabled = false;
                cbProgram.Enabled = true;
                cbProgram.Text = "M-Mental Health";
                cbNumberofRecords.Text = "";
            }
            else if (sOptions == "L")
            {
                cbNumberofRecords.Enabled = false;
                dtpBeginDate.Enabled = false;
                dtpEndDate.Enabled = false;
                cbProgram.Enabled = false;
                cbProgram.Text = "";
                cbNumberofRecords.Text = "";
            }
            else if (sOptions == "A")
            {
                cbNumberofRecords.Enabled = false;
                dtpBeginDate.Enabled = false;
                dtpEndDate.Enabled = false;
                cbProgram.Enabled = false;
                cbProgram.Text = "";
                cbNumberofRecords.Enabled = false;
                cbNumberofRecords.Text = "";
            }
        }

        private void frmBrowseVisitsDialog_FormClosing(object sender, System.EventArgs e)
        {
            if (clsReports.bBrowseVisitOKClicked)
            {
            }
        }

        /// <summary>
        /// The button's DialogResult is Cancel, so the form also reports Cancel to a caller of
        /// ShowDialog.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            clsReports.bBrowseVisitCancelled = true;
            Close();
        }

        /// <summary>
        /// Validates only the inputs of the chosen option. Each failure shows a message and
        /// returns, leaving the dialog open and the OK flag false.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            string s = M.Piece(cbOptions.Text, "-", 1);
            // data edit
            if (s == "")
            {
                System.Windows.Forms.MessageBox.Show("You did not select an Option", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            else
            {
                if (s == "N")
                {
                    string s1 = M.Piece(cbNumberofRecords.Text, "-", 1);
                    if (s1 == "")
                    {
                        System.Windows.Forms.MessageBox.Show("You did not select a Number of Records to Display", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    // Stored as text; only the field that belongs to the chosen option is written,
                    // so the criteria of other options are not touched here.
                    clsReports.sBrowseVistsNumberofRecords = s1;
                }
                else if (s == "D")
                {
                    // Each picker value becomes a string. Its first space-separated piece is
                    // converted by ru.VBDateConvertertoIFM and then parsed as a long for
                    // comparison. Convert.ToInt64 throws a FormatException if the converted text
                    // is not numeric.
                    string sBegindt = System.Convert.ToString(dtpBeginDate.Value);
                    string sEnddt = System.Convert.ToString(dtpEndDate.Value);
                    sBegindt = ru.VBDateConvertertoIFM(M.Piece(sBegindt, " ", 1));
                    sEnddt = ru.VBDateConvertertoIFM(M.Piece(sEnddt, " ", 1));
                    long lDtb = System.Convert.ToInt64(sBegindt);
                    long lDte = System.Convert.ToInt64(sEnddt);
                    // Equal begin and end dates pass, so a single-day range is allowed.
                    if (lDte < lDtb)
                    {
                        System.Windows.Forms.MessageBox.Show("End Date cannot be before Begin Date", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    clsReports.sBrowseVisitBeginDate = sBegindt;
                    clsReports.sBrowseVisitEndDate = sEnddt;
                }
                else if (s == "P")
                {
                    string sP = M.Piece(cbProgram.Text, "-", 1);
                    if (sP == "")
                    {
                        System.Windows.Forms.MessageBox.Show("Program cannot be blank", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                        cbProgram.Select();
                        return;
                    }
                    clsReports.sBrowseVisitProgram = sP;
                }

                // if here all user entries have passed the
                // editing process, save the selected dates and program
                clsReports.sBrowseVisitOption = s;
                clsReports.bBrowseVisitOKClicked = true;
                // Setting DialogResult already ends a modal ShowDialog. Close also ends the form
                // when it was shown modelessly.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        #endregion "Close dialog event handlers"

        #region "Child Dialog Support Procedures"


        /// <summary>
        /// Shows aForm modelessly, owned by this form; it is neither tracked in ChildDialog nor
        /// hooked to aForm_FormClosed.
        /// </summary>
        public void Open(System.Windows.Forms.Form aForm)
        {
            aForm.Show(this);
        }

        /// <summary>
        /// When a child closes during a timeout shutdown, BeginInvoke queues this form's Close so
        /// it runs after the child's close event has finished.
        /// </summary>
        private void aForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (clsSystemVariables.bTimeOutShutdown)
            {
                BeginInvoke((System.Windows.Forms.MethodInvoker)(Close));
            }
        }
                /// <summary>
                /// Closes the tracked child, if there is one, and forgets it, so a second call does
                /// nothing.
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

        /// <summary>
        /// Closes any earlier child first, so at most one tracked child exists. It then hooks the
        /// new child's close so a timeout shutdown closes this form too, and blocks until the child
        /// returns its result.
        /// </summary>
        public System.Windows.Forms.DialogResult OpenDialog(System.Windows.Forms.Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }
        #endregion "Child Dialog Support Procedures"

        #endregion "end program events"

        #region "End Program Developer Notes"

        #endregion "End Program Developer Notes"

        #region "Program Developer Code"

        #endregion "Program Developer Code": 
    } // end of class frmBrowseVisitsDialog
}// end of Namespace
