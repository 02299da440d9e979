using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public class frmHSSelect : Form
    {
        private System.ComponentModel.IContainer components = null;
        private clsRPMSData _Rd = null;
        private clsRPMSUtil _Ru = null;
        #region Private members

        private static string _sHealthSummaryType = null;

        #endregion

        #region Public Members

        public frmHSSelect()
        {
            InitializeComponent();
            AddEventHandlers();
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Subroutine to add event handlers
        /// </summary>

        private void AddEventHandlers()
        {
            this.MouseDown += new MouseEventHandler(this.frmHSSelect_MouseDown);
            this.KeyPress += new KeyPressEventHandler(this.frmHSSelect_KeyPress);
        }
        //------------------------------------------
        private void frmHSSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }
        //----------------------------------------
        /// <summary>
        /// Time trigger for idle application check
        /// </summary>
        private void frmHSSelect_MouseDown(System.Object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        //----------------------------------------
        /// <summary>
        /// Close out the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //----------------------------------------
        /// <summary>
        /// Subroutine to initialize the classes required
        /// </summary>

        private void InitializeClasses()
        {
            if (rd == null)
            {
                rd = new clsRPMSData();
            }
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }

        #endregion

        //####################################################################
        #region Form Methods
        //####################################################################

        #region InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbHealthSummaryType = new System.Windows.Forms.GroupBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cbHealthSummaryType = new System.Windows.Forms.ComboBox();
            this.gbHealthSummaryType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // gbHealthSummaryType
            // 
            this.gbHealthSummaryType.Controls.Add(this.cmdCancel);
            this.gbHealthSummaryType.Controls.Add(this.cmdOK);
            this.gbHealthSummaryType.Controls.Add(this.cbHealthSummaryType);
            this.gbHealthSummaryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHealthSummaryType.Location = new System.Drawing.Point(0, 0);
            this.gbHealthSummaryType.Name = "gbHealthSummaryType";
            this.gbHealthSummaryType.Size = new System.Drawing.Size(426, 71);
            this.gbHealthSummaryType.TabIndex = 0;
            this.gbHealthSummaryType.TabStop = false;
            this.gbHealthSummaryType.Text = "Health Summary Type";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(340, 42);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(340, 13);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cbHealthSummaryType
            // 
            this.cbHealthSummaryType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHealthSummaryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbHealthSummaryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbHealthSummaryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHealthSummaryType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbHealthSummaryType.FormattingEnabled = true;
            this.cbHealthSummaryType.Location = new System.Drawing.Point(6, 28);
            this.cbHealthSummaryType.Name = "cbHealthSummaryType";
            this.cbHealthSummaryType.Size = new System.Drawing.Size(311, 21);
            this.cbHealthSummaryType.TabIndex = 0;
            // 
            // frmHSSelect
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(426, 71);
            this.Controls.Add(this.gbHealthSummaryType);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmHSSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Health Summary Type";
            this.Load += new System.EventHandler(this.frmHSSelect_Load);
            this.gbHealthSummaryType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.GroupBox gbHealthSummaryType;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.ComboBox cbHealthSummaryType;
        private System.Windows.Forms.GroupBox groupBox1;
        #endregion
        #endregion

        //####################################################################
        #region Properties
        //####################################################################


        internal clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }
        //------------------------------------------
        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }
        //------------------------------------------
        //------------------------------------------
        public static string sHealthSummaryType
        {
            get { return _sHealthSummaryType; }
            set { _sHealthSummaryType = value; }
        }
        //------------------------------------------

        #endregion
        //####################################################################
        #region Events Methods
        //####################################################################

        /// <summary>
        /// Form load event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmHSSelect_Load(object sender, EventArgs e)
        {
            InitializeClasses();    //  Initialize the classes required
            //--------------------------
            sHealthSummaryType = "";
            LoadHealthSummaries();
            clsSystemVariables.dTimer = System.DateTime.Now;
        }
        //----------------------------------------
        /// <summary>
        /// Subroutine to get the health summary types
        /// </summary>
        /// 
        private void LoadHealthSummaries()
        {
            string sTag = "AMHG GET HEALTH SUMMARY TYPES^";
            string sCTable = "Generic";
            string sTable = "HealthSummaryTypes";
            //--------------------------
            cbHealthSummaryType.Items.Clear();
            //--------------------------
            try
            {
                rd.CheckTable(sTag, sTable, sCTable, true);
                DataTable dtv;
                dtv = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow drv in dtv.Rows)
                {
                    foreach (DataColumn dcv in dtv.Columns)
                    {
                        cbHealthSummaryType.Items.Add(drv[dcv]);
                    }
                }
                cbHealthSummaryType.Text = M.Piece(clsBHSiteParameters.sDefTypeOfHS, "~", 2);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sTag);
            }
        }//----------------------------------------
        //----------------------------------------
        /// <summary>
        /// Subroutine to select the health summary type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdOK_Click(object sender, EventArgs e)
        {
            sHealthSummaryType = cbHealthSummaryType.Text;
            this.Close();
        }

        #endregion Events Methods
    }
}
