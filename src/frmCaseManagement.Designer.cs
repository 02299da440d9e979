namespace GalvoZa.BehavioralHealthC
{
    partial class frmCaseManagement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpCaseStatus = new System.Windows.Forms.GroupBox();
            this.lblCaseProgram = new System.Windows.Forms.Label();
            this.cbCaseProgram = new System.Windows.Forms.ComboBox();
            this.lblCaseOpenDate = new System.Windows.Forms.Label();
            this.dtpCaseOpenDate = new System.Windows.Forms.DateTimePicker();
            this.lblCaseAdmitDate = new System.Windows.Forms.Label();
            this.dtpCaseAdmitDate = new System.Windows.Forms.DateTimePicker();
            this.lblNextReviewDate = new System.Windows.Forms.Label();
            this.dtpNextReviewDate = new System.Windows.Forms.DateTimePicker();
            this.lblCaseClosedDate = new System.Windows.Forms.Label();
            this.dtpCaseClosedDate = new System.Windows.Forms.DateTimePicker();
            this.lblCaseDisposition = new System.Windows.Forms.Label();
            this.cbCaseDisposition = new System.Windows.Forms.ComboBox();
            this.lblCaseProvider = new System.Windows.Forms.Label();
            this.txtCaseProvider = new System.Windows.Forms.TextBox();
            this.cmdCaseProvider = new System.Windows.Forms.Button();
            this.lblCaseProblem = new System.Windows.Forms.Label();
            this.txtCaseProblem = new System.Windows.Forms.TextBox();
            this.cmdCaseProblem = new System.Windows.Forms.Button();
            this.lblCaseComments = new System.Windows.Forms.Label();
            this.rtbCaseComments = new System.Windows.Forms.RichTextBox();
            this.grpPatientInformation = new System.Windows.Forms.GroupBox();
            this.lblDesMHProvider = new System.Windows.Forms.Label();
            this.txtDesMHProvider = new System.Windows.Forms.TextBox();
            this.cmdDesMHProvider = new System.Windows.Forms.Button();
            this.lblDesSSProvider = new System.Windows.Forms.Label();
            this.txtDesSSProvider = new System.Windows.Forms.TextBox();
            this.cmdDesSSProvider = new System.Windows.Forms.Button();
            this.lblDesCDProvider = new System.Windows.Forms.Label();
            this.txtDesCDProvider = new System.Windows.Forms.TextBox();
            this.cmdDesCDProvider = new System.Windows.Forms.Button();
            this.lblDesProviderOther = new System.Windows.Forms.Label();
            this.txtDesProviderOther = new System.Windows.Forms.TextBox();
            this.cmdDesProviderOther = new System.Windows.Forms.Button();
            this.lblOtherProviderNonRPMSa = new System.Windows.Forms.Label();
            this.txtOtherProviderNonRPMSa = new System.Windows.Forms.TextBox();
            this.lblOtherProviderNonRPMSb = new System.Windows.Forms.Label();
            this.txtOtherProviderNonRPMSb = new System.Windows.Forms.TextBox();
            this.lblPatientFlag = new System.Windows.Forms.Label();
            this.cbPatientFlag = new System.Windows.Forms.ComboBox();
            this.lblPatientFlagNarrative = new System.Windows.Forms.Label();
            this.txtPatientFlagNarrative = new System.Windows.Forms.TextBox();
            this.grpPersonalHistory = new System.Windows.Forms.GroupBox();
            this.clbPersonalHistory = new System.Windows.Forms.CheckedListBox();
            this.cmdCaseSave = new System.Windows.Forms.Button();
            this.cmdCaseClose = new System.Windows.Forms.Button();
            this.ssCaseManagement = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // grpCaseStatus
            // 
            this.grpCaseStatus.Location = new System.Drawing.Point(12, 8);
            this.grpCaseStatus.Size = new System.Drawing.Size(560, 230);
            this.grpCaseStatus.Text = "Case Status";
            this.grpCaseStatus.Name = "grpCaseStatus";
            // 
            // lblCaseProgram
            // 
            this.lblCaseProgram.Location = new System.Drawing.Point(10, 25);
            this.lblCaseProgram.Size = new System.Drawing.Size(105, 18);
            this.lblCaseProgram.Text = "Program";
            this.lblCaseProgram.Name = "lblCaseProgram";
            // 
            // cbCaseProgram
            // 
            this.cbCaseProgram.Location = new System.Drawing.Point(120, 22);
            this.cbCaseProgram.Size = new System.Drawing.Size(160, 21);
            this.cbCaseProgram.Name = "cbCaseProgram";
            this.cbCaseProgram.TabIndex = 0;
            // 
            // lblCaseOpenDate
            // 
            this.lblCaseOpenDate.Location = new System.Drawing.Point(10, 53);
            this.lblCaseOpenDate.Size = new System.Drawing.Size(105, 18);
            this.lblCaseOpenDate.Text = "Case Open Date";
            this.lblCaseOpenDate.Name = "lblCaseOpenDate";
            // 
            // dtpCaseOpenDate
            // 
            this.dtpCaseOpenDate.Location = new System.Drawing.Point(120, 50);
            this.dtpCaseOpenDate.Size = new System.Drawing.Size(160, 21);
            this.dtpCaseOpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCaseOpenDate.Name = "dtpCaseOpenDate";
            this.dtpCaseOpenDate.TabIndex = 1;
            // 
            // lblCaseAdmitDate
            // 
            this.lblCaseAdmitDate.Location = new System.Drawing.Point(10, 81);
            this.lblCaseAdmitDate.Size = new System.Drawing.Size(105, 18);
            this.lblCaseAdmitDate.Text = "Case Admit Date";
            this.lblCaseAdmitDate.Name = "lblCaseAdmitDate";
            // 
            // dtpCaseAdmitDate
            // 
            this.dtpCaseAdmitDate.Location = new System.Drawing.Point(120, 78);
            this.dtpCaseAdmitDate.Size = new System.Drawing.Size(160, 21);
            this.dtpCaseAdmitDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCaseAdmitDate.ShowCheckBox = true;
            this.dtpCaseAdmitDate.Checked = false;
            this.dtpCaseAdmitDate.Name = "dtpCaseAdmitDate";
            this.dtpCaseAdmitDate.TabIndex = 2;
            // 
            // lblNextReviewDate
            // 
            this.lblNextReviewDate.Location = new System.Drawing.Point(10, 109);
            this.lblNextReviewDate.Size = new System.Drawing.Size(105, 18);
            this.lblNextReviewDate.Text = "Next Review Date";
            this.lblNextReviewDate.Name = "lblNextReviewDate";
            // 
            // dtpNextReviewDate
            // 
            this.dtpNextReviewDate.Location = new System.Drawing.Point(120, 106);
            this.dtpNextReviewDate.Size = new System.Drawing.Size(160, 21);
            this.dtpNextReviewDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNextReviewDate.ShowCheckBox = true;
            this.dtpNextReviewDate.Checked = false;
            this.dtpNextReviewDate.Name = "dtpNextReviewDate";
            this.dtpNextReviewDate.TabIndex = 3;
            // 
            // lblCaseClosedDate
            // 
            this.lblCaseClosedDate.Location = new System.Drawing.Point(10, 137);
            this.lblCaseClosedDate.Size = new System.Drawing.Size(105, 18);
            this.lblCaseClosedDate.Text = "Case Closed Date";
            this.lblCaseClosedDate.Name = "lblCaseClosedDate";
            // 
            // dtpCaseClosedDate
            // 
            this.dtpCaseClosedDate.Location = new System.Drawing.Point(120, 134);
            this.dtpCaseClosedDate.Size = new System.Drawing.Size(160, 21);
            this.dtpCaseClosedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCaseClosedDate.ShowCheckBox = true;
            this.dtpCaseClosedDate.Checked = false;
            this.dtpCaseClosedDate.Name = "dtpCaseClosedDate";
            this.dtpCaseClosedDate.TabIndex = 4;
            // 
            // lblCaseDisposition
            // 
            this.lblCaseDisposition.Location = new System.Drawing.Point(10, 165);
            this.lblCaseDisposition.Size = new System.Drawing.Size(105, 18);
            this.lblCaseDisposition.Text = "Disposition";
            this.lblCaseDisposition.Name = "lblCaseDisposition";
            // 
            // cbCaseDisposition
            // 
            this.cbCaseDisposition.Location = new System.Drawing.Point(120, 162);
            this.cbCaseDisposition.Size = new System.Drawing.Size(160, 21);
            this.cbCaseDisposition.Name = "cbCaseDisposition";
            this.cbCaseDisposition.TabIndex = 5;
            // 
            // lblCaseProvider
            // 
            this.lblCaseProvider.Location = new System.Drawing.Point(295, 25);
            this.lblCaseProvider.Size = new System.Drawing.Size(60, 18);
            this.lblCaseProvider.Text = "Provider";
            this.lblCaseProvider.Name = "lblCaseProvider";
            // 
            // txtCaseProvider
            // 
            this.txtCaseProvider.Location = new System.Drawing.Point(360, 22);
            this.txtCaseProvider.Size = new System.Drawing.Size(160, 20);
            this.txtCaseProvider.ReadOnly = true;
            this.txtCaseProvider.Name = "txtCaseProvider";
            this.txtCaseProvider.TabIndex = 6;
            // 
            // cmdCaseProvider
            // 
            this.cmdCaseProvider.Location = new System.Drawing.Point(524, 21);
            this.cmdCaseProvider.Size = new System.Drawing.Size(28, 22);
            this.cmdCaseProvider.Text = "...";
            this.cmdCaseProvider.Name = "cmdCaseProvider";
            this.cmdCaseProvider.TabIndex = 7;
            this.cmdCaseProvider.Click += new System.EventHandler(this.cmdCaseProvider_Click);
            // 
            // lblCaseProblem
            // 
            this.lblCaseProblem.Location = new System.Drawing.Point(295, 53);
            this.lblCaseProblem.Size = new System.Drawing.Size(60, 18);
            this.lblCaseProblem.Text = "Problem";
            this.lblCaseProblem.Name = "lblCaseProblem";
            // 
            // txtCaseProblem
            // 
            this.txtCaseProblem.Location = new System.Drawing.Point(360, 50);
            this.txtCaseProblem.Size = new System.Drawing.Size(160, 20);
            this.txtCaseProblem.ReadOnly = true;
            this.txtCaseProblem.Name = "txtCaseProblem";
            this.txtCaseProblem.TabIndex = 8;
            // 
            // cmdCaseProblem
            // 
            this.cmdCaseProblem.Location = new System.Drawing.Point(524, 49);
            this.cmdCaseProblem.Size = new System.Drawing.Size(28, 22);
            this.cmdCaseProblem.Text = "...";
            this.cmdCaseProblem.Name = "cmdCaseProblem";
            this.cmdCaseProblem.TabIndex = 9;
            this.cmdCaseProblem.Click += new System.EventHandler(this.cmdCaseProblem_Click);
            // 
            // lblCaseComments
            // 
            this.lblCaseComments.Location = new System.Drawing.Point(295, 81);
            this.lblCaseComments.Size = new System.Drawing.Size(65, 18);
            this.lblCaseComments.Text = "Comments";
            this.lblCaseComments.Name = "lblCaseComments";
            // 
            // rtbCaseComments
            // 
            this.rtbCaseComments.Location = new System.Drawing.Point(298, 100);
            this.rtbCaseComments.Size = new System.Drawing.Size(254, 120);
            this.rtbCaseComments.Name = "rtbCaseComments";
            this.rtbCaseComments.TabIndex = 10;
            // 
            // grpPatientInformation
            // 
            this.grpPatientInformation.Location = new System.Drawing.Point(12, 244);
            this.grpPatientInformation.Size = new System.Drawing.Size(560, 200);
            this.grpPatientInformation.Text = "Patient Information";
            this.grpPatientInformation.Name = "grpPatientInformation";
            // 
            // lblDesMHProvider
            // 
            this.lblDesMHProvider.Location = new System.Drawing.Point(10, 25);
            this.lblDesMHProvider.Size = new System.Drawing.Size(140, 18);
            this.lblDesMHProvider.Text = "Designated MH Provider";
            this.lblDesMHProvider.Name = "lblDesMHProvider";
            // 
            // txtDesMHProvider
            // 
            this.txtDesMHProvider.Location = new System.Drawing.Point(155, 22);
            this.txtDesMHProvider.Size = new System.Drawing.Size(170, 20);
            this.txtDesMHProvider.ReadOnly = true;
            this.txtDesMHProvider.Name = "txtDesMHProvider";
            this.txtDesMHProvider.TabIndex = 11;
            // 
            // cmdDesMHProvider
            // 
            this.cmdDesMHProvider.Location = new System.Drawing.Point(329, 21);
            this.cmdDesMHProvider.Size = new System.Drawing.Size(28, 22);
            this.cmdDesMHProvider.Text = "...";
            this.cmdDesMHProvider.Name = "cmdDesMHProvider";
            this.cmdDesMHProvider.TabIndex = 12;
            this.cmdDesMHProvider.Click += new System.EventHandler(this.cmdDesMHProvider_Click);
            // 
            // lblDesSSProvider
            // 
            this.lblDesSSProvider.Location = new System.Drawing.Point(10, 53);
            this.lblDesSSProvider.Size = new System.Drawing.Size(140, 18);
            this.lblDesSSProvider.Text = "Designated SS Provider";
            this.lblDesSSProvider.Name = "lblDesSSProvider";
            // 
            // txtDesSSProvider
            // 
            this.txtDesSSProvider.Location = new System.Drawing.Point(155, 50);
            this.txtDesSSProvider.Size = new System.Drawing.Size(170, 20);
            this.txtDesSSProvider.ReadOnly = true;
            this.txtDesSSProvider.Name = "txtDesSSProvider";
            this.txtDesSSProvider.TabIndex = 13;
            // 
            // cmdDesSSProvider
            // 
            this.cmdDesSSProvider.Location = new System.Drawing.Point(329, 49);
            this.cmdDesSSProvider.Size = new System.Drawing.Size(28, 22);
            this.cmdDesSSProvider.Text = "...";
            this.cmdDesSSProvider.Name = "cmdDesSSProvider";
            this.cmdDesSSProvider.TabIndex = 14;
            this.cmdDesSSProvider.Click += new System.EventHandler(this.cmdDesSSProvider_Click);
            // 
            // lblDesCDProvider
            // 
            this.lblDesCDProvider.Location = new System.Drawing.Point(10, 81);
            this.lblDesCDProvider.Size = new System.Drawing.Size(140, 18);
            this.lblDesCDProvider.Text = "Designated CD Provider";
            this.lblDesCDProvider.Name = "lblDesCDProvider";
            // 
            // txtDesCDProvider
            // 
            this.txtDesCDProvider.Location = new System.Drawing.Point(155, 78);
            this.txtDesCDProvider.Size = new System.Drawing.Size(170, 20);
            this.txtDesCDProvider.ReadOnly = true;
            this.txtDesCDProvider.Name = "txtDesCDProvider";
            this.txtDesCDProvider.TabIndex = 15;
            // 
            // cmdDesCDProvider
            // 
            this.cmdDesCDProvider.Location = new System.Drawing.Point(329, 77);
            this.cmdDesCDProvider.Size = new System.Drawing.Size(28, 22);
            this.cmdDesCDProvider.Text = "...";
            this.cmdDesCDProvider.Name = "cmdDesCDProvider";
            this.cmdDesCDProvider.TabIndex = 16;
            this.cmdDesCDProvider.Click += new System.EventHandler(this.cmdDesCDProvider_Click);
            // 
            // lblDesProviderOther
            // 
            this.lblDesProviderOther.Location = new System.Drawing.Point(10, 109);
            this.lblDesProviderOther.Size = new System.Drawing.Size(140, 28);
            this.lblDesProviderOther.Text = "Other Designated Provider";
            this.lblDesProviderOther.Name = "lblDesProviderOther";
            // 
            // txtDesProviderOther
            // 
            this.txtDesProviderOther.Location = new System.Drawing.Point(155, 106);
            this.txtDesProviderOther.Size = new System.Drawing.Size(170, 20);
            this.txtDesProviderOther.ReadOnly = true;
            this.txtDesProviderOther.Name = "txtDesProviderOther";
            this.txtDesProviderOther.TabIndex = 17;
            // 
            // cmdDesProviderOther
            // 
            this.cmdDesProviderOther.Location = new System.Drawing.Point(329, 105);
            this.cmdDesProviderOther.Size = new System.Drawing.Size(28, 22);
            this.cmdDesProviderOther.Text = "...";
            this.cmdDesProviderOther.Name = "cmdDesProviderOther";
            this.cmdDesProviderOther.TabIndex = 18;
            this.cmdDesProviderOther.Click += new System.EventHandler(this.cmdDesProviderOther_Click);
            // 
            // lblOtherProviderNonRPMSa
            // 
            this.lblOtherProviderNonRPMSa.Location = new System.Drawing.Point(10, 137);
            this.lblOtherProviderNonRPMSa.Size = new System.Drawing.Size(140, 28);
            this.lblOtherProviderNonRPMSa.Text = "Other Provider (non-RPMS)";
            this.lblOtherProviderNonRPMSa.Name = "lblOtherProviderNonRPMSa";
            // 
            // txtOtherProviderNonRPMSa
            // 
            this.txtOtherProviderNonRPMSa.Location = new System.Drawing.Point(155, 134);
            this.txtOtherProviderNonRPMSa.Size = new System.Drawing.Size(202, 20);
            this.txtOtherProviderNonRPMSa.Name = "txtOtherProviderNonRPMSa";
            this.txtOtherProviderNonRPMSa.TabIndex = 19;
            // 
            // lblOtherProviderNonRPMSb
            // 
            this.lblOtherProviderNonRPMSb.Location = new System.Drawing.Point(10, 165);
            this.lblOtherProviderNonRPMSb.Size = new System.Drawing.Size(140, 28);
            this.lblOtherProviderNonRPMSb.Text = "Other Provider (non-RPMS)";
            this.lblOtherProviderNonRPMSb.Name = "lblOtherProviderNonRPMSb";
            // 
            // txtOtherProviderNonRPMSb
            // 
            this.txtOtherProviderNonRPMSb.Location = new System.Drawing.Point(155, 162);
            this.txtOtherProviderNonRPMSb.Size = new System.Drawing.Size(202, 20);
            this.txtOtherProviderNonRPMSb.Name = "txtOtherProviderNonRPMSb";
            this.txtOtherProviderNonRPMSb.TabIndex = 20;
            // 
            // lblPatientFlag
            // 
            this.lblPatientFlag.Location = new System.Drawing.Point(370, 25);
            this.lblPatientFlag.Size = new System.Drawing.Size(80, 18);
            this.lblPatientFlag.Text = "Patient Flag";
            this.lblPatientFlag.Name = "lblPatientFlag";
            // 
            // cbPatientFlag
            // 
            this.cbPatientFlag.Location = new System.Drawing.Point(370, 44);
            this.cbPatientFlag.Size = new System.Drawing.Size(180, 21);
            this.cbPatientFlag.Name = "cbPatientFlag";
            this.cbPatientFlag.TabIndex = 21;
            // 
            // lblPatientFlagNarrative
            // 
            this.lblPatientFlagNarrative.Location = new System.Drawing.Point(370, 75);
            this.lblPatientFlagNarrative.Size = new System.Drawing.Size(120, 18);
            this.lblPatientFlagNarrative.Text = "Flag Narrative";
            this.lblPatientFlagNarrative.Name = "lblPatientFlagNarrative";
            // 
            // txtPatientFlagNarrative
            // 
            this.txtPatientFlagNarrative.Location = new System.Drawing.Point(370, 94);
            this.txtPatientFlagNarrative.Size = new System.Drawing.Size(180, 90);
            this.txtPatientFlagNarrative.Multiline = true;
            this.txtPatientFlagNarrative.Name = "txtPatientFlagNarrative";
            this.txtPatientFlagNarrative.TabIndex = 22;
            // 
            // grpPersonalHistory
            // 
            this.grpPersonalHistory.Location = new System.Drawing.Point(580, 8);
            this.grpPersonalHistory.Size = new System.Drawing.Size(230, 436);
            this.grpPersonalHistory.Text = "Personal History";
            this.grpPersonalHistory.Name = "grpPersonalHistory";
            // 
            // clbPersonalHistory
            // 
            this.clbPersonalHistory.Location = new System.Drawing.Point(10, 22);
            this.clbPersonalHistory.Size = new System.Drawing.Size(210, 400);
            this.clbPersonalHistory.CheckOnClick = true;
            this.clbPersonalHistory.Name = "clbPersonalHistory";
            this.clbPersonalHistory.TabIndex = 23;
            // 
            // cmdCaseSave
            // 
            this.cmdCaseSave.Location = new System.Drawing.Point(654, 452);
            this.cmdCaseSave.Size = new System.Drawing.Size(75, 23);
            this.cmdCaseSave.Text = "Save";
            this.cmdCaseSave.Name = "cmdCaseSave";
            this.cmdCaseSave.TabIndex = 24;
            this.cmdCaseSave.Click += new System.EventHandler(this.cmdCaseSave_Click);
            // 
            // cmdCaseClose
            // 
            this.cmdCaseClose.Location = new System.Drawing.Point(735, 452);
            this.cmdCaseClose.Size = new System.Drawing.Size(75, 23);
            this.cmdCaseClose.Text = "Close";
            this.cmdCaseClose.Name = "cmdCaseClose";
            this.cmdCaseClose.TabIndex = 25;
            this.cmdCaseClose.Click += new System.EventHandler(this.cmdCaseClose_Click);
            // 
            // ssCaseManagement
            // 
            this.ssCaseManagement.Location = new System.Drawing.Point(0, 484);
            this.ssCaseManagement.Size = new System.Drawing.Size(822, 22);
            this.ssCaseManagement.Name = "ssCaseManagement";
            this.ssCaseManagement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ssLabel });
            // 
            // ssLabel
            // 
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(0, 17);
            this.grpCaseStatus.Controls.Add(this.lblCaseProgram);
            this.grpCaseStatus.Controls.Add(this.cbCaseProgram);
            this.grpCaseStatus.Controls.Add(this.lblCaseOpenDate);
            this.grpCaseStatus.Controls.Add(this.dtpCaseOpenDate);
            this.grpCaseStatus.Controls.Add(this.lblCaseAdmitDate);
            this.grpCaseStatus.Controls.Add(this.dtpCaseAdmitDate);
            this.grpCaseStatus.Controls.Add(this.lblNextReviewDate);
            this.grpCaseStatus.Controls.Add(this.dtpNextReviewDate);
            this.grpCaseStatus.Controls.Add(this.lblCaseClosedDate);
            this.grpCaseStatus.Controls.Add(this.dtpCaseClosedDate);
            this.grpCaseStatus.Controls.Add(this.lblCaseDisposition);
            this.grpCaseStatus.Controls.Add(this.cbCaseDisposition);
            this.grpCaseStatus.Controls.Add(this.lblCaseProvider);
            this.grpCaseStatus.Controls.Add(this.txtCaseProvider);
            this.grpCaseStatus.Controls.Add(this.cmdCaseProvider);
            this.grpCaseStatus.Controls.Add(this.lblCaseProblem);
            this.grpCaseStatus.Controls.Add(this.txtCaseProblem);
            this.grpCaseStatus.Controls.Add(this.cmdCaseProblem);
            this.grpCaseStatus.Controls.Add(this.lblCaseComments);
            this.grpCaseStatus.Controls.Add(this.rtbCaseComments);
            this.grpPatientInformation.Controls.Add(this.lblDesMHProvider);
            this.grpPatientInformation.Controls.Add(this.txtDesMHProvider);
            this.grpPatientInformation.Controls.Add(this.cmdDesMHProvider);
            this.grpPatientInformation.Controls.Add(this.lblDesSSProvider);
            this.grpPatientInformation.Controls.Add(this.txtDesSSProvider);
            this.grpPatientInformation.Controls.Add(this.cmdDesSSProvider);
            this.grpPatientInformation.Controls.Add(this.lblDesCDProvider);
            this.grpPatientInformation.Controls.Add(this.txtDesCDProvider);
            this.grpPatientInformation.Controls.Add(this.cmdDesCDProvider);
            this.grpPatientInformation.Controls.Add(this.lblDesProviderOther);
            this.grpPatientInformation.Controls.Add(this.txtDesProviderOther);
            this.grpPatientInformation.Controls.Add(this.cmdDesProviderOther);
            this.grpPatientInformation.Controls.Add(this.lblOtherProviderNonRPMSa);
            this.grpPatientInformation.Controls.Add(this.txtOtherProviderNonRPMSa);
            this.grpPatientInformation.Controls.Add(this.lblOtherProviderNonRPMSb);
            this.grpPatientInformation.Controls.Add(this.txtOtherProviderNonRPMSb);
            this.grpPatientInformation.Controls.Add(this.lblPatientFlag);
            this.grpPatientInformation.Controls.Add(this.cbPatientFlag);
            this.grpPatientInformation.Controls.Add(this.lblPatientFlagNarrative);
            this.grpPatientInformation.Controls.Add(this.txtPatientFlagNarrative);
            this.grpPersonalHistory.Controls.Add(this.clbPersonalHistory);
            // 
            // frmCaseManagement
            // 
            this.ClientSize = new System.Drawing.Size(822, 506);
            this.Controls.Add(this.grpCaseStatus);
            this.Controls.Add(this.grpPatientInformation);
            this.Controls.Add(this.grpPersonalHistory);
            this.Controls.Add(this.cmdCaseSave);
            this.Controls.Add(this.cmdCaseClose);
            this.Controls.Add(this.ssCaseManagement);
            this.KeyPreview = true;
            this.Name = "frmCaseManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Case Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCaseManagement_FormClosing);
            this.Load += new System.EventHandler(this.frmCaseManagement_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCaseManagement_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmCaseManagement_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpCaseStatus;
        private System.Windows.Forms.Label lblCaseProgram;
        private System.Windows.Forms.ComboBox cbCaseProgram;
        private System.Windows.Forms.Label lblCaseOpenDate;
        private System.Windows.Forms.DateTimePicker dtpCaseOpenDate;
        private System.Windows.Forms.Label lblCaseAdmitDate;
        private System.Windows.Forms.DateTimePicker dtpCaseAdmitDate;
        private System.Windows.Forms.Label lblNextReviewDate;
        private System.Windows.Forms.DateTimePicker dtpNextReviewDate;
        private System.Windows.Forms.Label lblCaseClosedDate;
        private System.Windows.Forms.DateTimePicker dtpCaseClosedDate;
        private System.Windows.Forms.Label lblCaseDisposition;
        private System.Windows.Forms.ComboBox cbCaseDisposition;
        private System.Windows.Forms.Label lblCaseProvider;
        private System.Windows.Forms.TextBox txtCaseProvider;
        private System.Windows.Forms.Button cmdCaseProvider;
        private System.Windows.Forms.Label lblCaseProblem;
        private System.Windows.Forms.TextBox txtCaseProblem;
        private System.Windows.Forms.Button cmdCaseProblem;
        private System.Windows.Forms.Label lblCaseComments;
        private System.Windows.Forms.RichTextBox rtbCaseComments;
        private System.Windows.Forms.GroupBox grpPatientInformation;
        private System.Windows.Forms.Label lblDesMHProvider;
        private System.Windows.Forms.TextBox txtDesMHProvider;
        private System.Windows.Forms.Button cmdDesMHProvider;
        private System.Windows.Forms.Label lblDesSSProvider;
        private System.Windows.Forms.TextBox txtDesSSProvider;
        private System.Windows.Forms.Button cmdDesSSProvider;
        private System.Windows.Forms.Label lblDesCDProvider;
        private System.Windows.Forms.TextBox txtDesCDProvider;
        private System.Windows.Forms.Button cmdDesCDProvider;
        private System.Windows.Forms.Label lblDesProviderOther;
        private System.Windows.Forms.TextBox txtDesProviderOther;
        private System.Windows.Forms.Button cmdDesProviderOther;
        private System.Windows.Forms.Label lblOtherProviderNonRPMSa;
        private System.Windows.Forms.TextBox txtOtherProviderNonRPMSa;
        private System.Windows.Forms.Label lblOtherProviderNonRPMSb;
        private System.Windows.Forms.TextBox txtOtherProviderNonRPMSb;
        private System.Windows.Forms.Label lblPatientFlag;
        private System.Windows.Forms.ComboBox cbPatientFlag;
        private System.Windows.Forms.Label lblPatientFlagNarrative;
        private System.Windows.Forms.TextBox txtPatientFlagNarrative;
        private System.Windows.Forms.GroupBox grpPersonalHistory;
        private System.Windows.Forms.CheckedListBox clbPersonalHistory;
        private System.Windows.Forms.Button cmdCaseSave;
        private System.Windows.Forms.Button cmdCaseClose;
        private System.Windows.Forms.StatusStrip ssCaseManagement;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
    }
}
