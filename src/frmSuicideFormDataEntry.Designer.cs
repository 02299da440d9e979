namespace GalvoZa.BehavioralHealthC
{
    partial class frmSuicideFormDataEntry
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
            this.gbSuicideForm = new System.Windows.Forms.GroupBox();
            this.lblLocalCaseNumber = new System.Windows.Forms.Label();
            this.txtLocalCaseNumber = new System.Windows.Forms.TextBox();
            this.lblDateOfAct = new System.Windows.Forms.Label();
            this.dtpDateOfAct = new System.Windows.Forms.DateTimePicker();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lvwProvider = new System.Windows.Forms.ListView();
            this.cmdProvider = new System.Windows.Forms.Button();
            this.lblCommunity = new System.Windows.Forms.Label();
            this.lvwCommunity = new System.Windows.Forms.ListView();
            this.cmdCommunity = new System.Windows.Forms.Button();
            this.lblRelationshipStatus = new System.Windows.Forms.Label();
            this.cbRelationshipStatus = new System.Windows.Forms.ComboBox();
            this.lblEmploymentStatus = new System.Windows.Forms.Label();
            this.cbEmploymentStatus = new System.Windows.Forms.ComboBox();
            this.lblEducation = new System.Windows.Forms.Label();
            this.cbEducation = new System.Windows.Forms.ComboBox();
            this.lblHighestGrade = new System.Windows.Forms.Label();
            this.nudHighestGrade = new System.Windows.Forms.NumericUpDown();
            this.lblSuicidalBehavior = new System.Windows.Forms.Label();
            this.cbSuicidalBehavior = new System.Windows.Forms.ComboBox();
            this.lblPreviousAttempts = new System.Windows.Forms.Label();
            this.cbPreviousAttempts = new System.Windows.Forms.ComboBox();
            this.lblLocationOfAct = new System.Windows.Forms.Label();
            this.cbLocationOfAct = new System.Windows.Forms.ComboBox();
            this.lblLocationOther = new System.Windows.Forms.Label();
            this.txtLocationOther = new System.Windows.Forms.TextBox();
            this.lblDisposition = new System.Windows.Forms.Label();
            this.cbDisposition = new System.Windows.Forms.ComboBox();
            this.lblDispositionOther = new System.Windows.Forms.Label();
            this.txtDispositionOther = new System.Windows.Forms.TextBox();
            this.lblSubstance = new System.Windows.Forms.Label();
            this.cbSubstance = new System.Windows.Forms.ComboBox();
            this.lblMethod = new System.Windows.Forms.Label();
            this.lblMethodOverdose = new System.Windows.Forms.Label();
            this.lblSubstancesInvolved = new System.Windows.Forms.Label();
            this.lblContributingFactors = new System.Windows.Forms.Label();
            this.clbMethod = new System.Windows.Forms.CheckedListBox();
            this.clbMethodOverdose = new System.Windows.Forms.CheckedListBox();
            this.clbSubstancesInvolved = new System.Windows.Forms.CheckedListBox();
            this.clbContributingFactors = new System.Windows.Forms.CheckedListBox();
            this.lblMethodOther = new System.Windows.Forms.Label();
            this.txtMethodOther = new System.Windows.Forms.TextBox();
            this.lblContributingFactorOther = new System.Windows.Forms.Label();
            this.txtContributingFactorOther = new System.Windows.Forms.TextBox();
            this.lblNarrative = new System.Windows.Forms.Label();
            this.rtbNarrative = new System.Windows.Forms.RichTextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.gbSuicideForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSuicideForm
            // 
            this.gbSuicideForm.Controls.Add(this.lblLocalCaseNumber);
            this.gbSuicideForm.Controls.Add(this.txtLocalCaseNumber);
            this.gbSuicideForm.Controls.Add(this.lblDateOfAct);
            this.gbSuicideForm.Controls.Add(this.dtpDateOfAct);
            this.gbSuicideForm.Controls.Add(this.lblProvider);
            this.gbSuicideForm.Controls.Add(this.lvwProvider);
            this.gbSuicideForm.Controls.Add(this.cmdProvider);
            this.gbSuicideForm.Controls.Add(this.lblCommunity);
            this.gbSuicideForm.Controls.Add(this.lvwCommunity);
            this.gbSuicideForm.Controls.Add(this.cmdCommunity);
            this.gbSuicideForm.Controls.Add(this.lblRelationshipStatus);
            this.gbSuicideForm.Controls.Add(this.cbRelationshipStatus);
            this.gbSuicideForm.Controls.Add(this.lblEmploymentStatus);
            this.gbSuicideForm.Controls.Add(this.cbEmploymentStatus);
            this.gbSuicideForm.Controls.Add(this.lblEducation);
            this.gbSuicideForm.Controls.Add(this.cbEducation);
            this.gbSuicideForm.Controls.Add(this.lblHighestGrade);
            this.gbSuicideForm.Controls.Add(this.nudHighestGrade);
            this.gbSuicideForm.Controls.Add(this.lblSuicidalBehavior);
            this.gbSuicideForm.Controls.Add(this.cbSuicidalBehavior);
            this.gbSuicideForm.Controls.Add(this.lblPreviousAttempts);
            this.gbSuicideForm.Controls.Add(this.cbPreviousAttempts);
            this.gbSuicideForm.Controls.Add(this.lblLocationOfAct);
            this.gbSuicideForm.Controls.Add(this.cbLocationOfAct);
            this.gbSuicideForm.Controls.Add(this.lblLocationOther);
            this.gbSuicideForm.Controls.Add(this.txtLocationOther);
            this.gbSuicideForm.Controls.Add(this.lblDisposition);
            this.gbSuicideForm.Controls.Add(this.cbDisposition);
            this.gbSuicideForm.Controls.Add(this.lblDispositionOther);
            this.gbSuicideForm.Controls.Add(this.txtDispositionOther);
            this.gbSuicideForm.Controls.Add(this.lblSubstance);
            this.gbSuicideForm.Controls.Add(this.cbSubstance);
            this.gbSuicideForm.Controls.Add(this.lblMethod);
            this.gbSuicideForm.Controls.Add(this.lblMethodOverdose);
            this.gbSuicideForm.Controls.Add(this.lblSubstancesInvolved);
            this.gbSuicideForm.Controls.Add(this.lblContributingFactors);
            this.gbSuicideForm.Controls.Add(this.clbMethod);
            this.gbSuicideForm.Controls.Add(this.clbMethodOverdose);
            this.gbSuicideForm.Controls.Add(this.clbSubstancesInvolved);
            this.gbSuicideForm.Controls.Add(this.clbContributingFactors);
            this.gbSuicideForm.Controls.Add(this.lblMethodOther);
            this.gbSuicideForm.Controls.Add(this.txtMethodOther);
            this.gbSuicideForm.Controls.Add(this.lblContributingFactorOther);
            this.gbSuicideForm.Controls.Add(this.txtContributingFactorOther);
            this.gbSuicideForm.Controls.Add(this.lblNarrative);
            this.gbSuicideForm.Controls.Add(this.rtbNarrative);
            this.gbSuicideForm.Location = new System.Drawing.Point(12, 12);
            this.gbSuicideForm.Name = "gbSuicideForm";
            this.gbSuicideForm.Size = new System.Drawing.Size(696, 580);
            this.gbSuicideForm.TabIndex = 0;
            this.gbSuicideForm.TabStop = false;
            this.gbSuicideForm.Text = "Suicide Form";
            // 
            // lblLocalCaseNumber
            // 
            this.lblLocalCaseNumber.Location = new System.Drawing.Point(12, 24);
            this.lblLocalCaseNumber.Name = "lblLocalCaseNumber";
            this.lblLocalCaseNumber.AutoSize = true;
            this.lblLocalCaseNumber.Text = "Local Case Number";
            // 
            // txtLocalCaseNumber
            // 
            this.txtLocalCaseNumber.Location = new System.Drawing.Point(150, 21);
            this.txtLocalCaseNumber.Name = "txtLocalCaseNumber";
            this.txtLocalCaseNumber.Size = new System.Drawing.Size(180, 20);
            this.txtLocalCaseNumber.TabIndex = 1;
            // 
            // lblDateOfAct
            // 
            this.lblDateOfAct.Location = new System.Drawing.Point(370, 24);
            this.lblDateOfAct.Name = "lblDateOfAct";
            this.lblDateOfAct.AutoSize = true;
            this.lblDateOfAct.Text = "Date of Act";
            // 
            // dtpDateOfAct
            // 
            this.dtpDateOfAct.Location = new System.Drawing.Point(500, 21);
            this.dtpDateOfAct.Name = "dtpDateOfAct";
            this.dtpDateOfAct.Size = new System.Drawing.Size(120, 20);
            this.dtpDateOfAct.TabIndex = 3;
            this.dtpDateOfAct.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblProvider
            // 
            this.lblProvider.Location = new System.Drawing.Point(12, 52);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.AutoSize = true;
            this.lblProvider.Text = "Provider";
            // 
            // lvwProvider
            // 
            this.lvwProvider.Location = new System.Drawing.Point(150, 49);
            this.lvwProvider.Name = "lvwProvider";
            this.lvwProvider.Size = new System.Drawing.Size(180, 21);
            this.lvwProvider.TabIndex = 5;
            this.lvwProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwProvider.MultiSelect = false;
            this.lvwProvider.UseCompatibleStateImageBehavior = false;
            this.lvwProvider.View = System.Windows.Forms.View.Details;
            // 
            // cmdProvider
            // 
            this.cmdProvider.Location = new System.Drawing.Point(334, 48);
            this.cmdProvider.Name = "cmdProvider";
            this.cmdProvider.Size = new System.Drawing.Size(26, 23);
            this.cmdProvider.TabIndex = 6;
            this.cmdProvider.Text = "...";
            this.cmdProvider.Click += new System.EventHandler(this.cmdProvider_Click);
            // 
            // lblCommunity
            // 
            this.lblCommunity.Location = new System.Drawing.Point(370, 52);
            this.lblCommunity.Name = "lblCommunity";
            this.lblCommunity.AutoSize = true;
            this.lblCommunity.Text = "Community";
            // 
            // lvwCommunity
            // 
            this.lvwCommunity.Location = new System.Drawing.Point(500, 49);
            this.lvwCommunity.Name = "lvwCommunity";
            this.lvwCommunity.Size = new System.Drawing.Size(150, 21);
            this.lvwCommunity.TabIndex = 8;
            this.lvwCommunity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommunity.MultiSelect = false;
            this.lvwCommunity.UseCompatibleStateImageBehavior = false;
            this.lvwCommunity.View = System.Windows.Forms.View.Details;
            // 
            // cmdCommunity
            // 
            this.cmdCommunity.Location = new System.Drawing.Point(654, 48);
            this.cmdCommunity.Name = "cmdCommunity";
            this.cmdCommunity.Size = new System.Drawing.Size(26, 23);
            this.cmdCommunity.TabIndex = 9;
            this.cmdCommunity.Text = "...";
            this.cmdCommunity.Click += new System.EventHandler(this.cmdCommunity_Click);
            // 
            // lblRelationshipStatus
            // 
            this.lblRelationshipStatus.Location = new System.Drawing.Point(12, 80);
            this.lblRelationshipStatus.Name = "lblRelationshipStatus";
            this.lblRelationshipStatus.AutoSize = true;
            this.lblRelationshipStatus.Text = "Relationship Status";
            // 
            // cbRelationshipStatus
            // 
            this.cbRelationshipStatus.Location = new System.Drawing.Point(150, 77);
            this.cbRelationshipStatus.Name = "cbRelationshipStatus";
            this.cbRelationshipStatus.Size = new System.Drawing.Size(210, 21);
            this.cbRelationshipStatus.TabIndex = 11;
            this.cbRelationshipStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblEmploymentStatus
            // 
            this.lblEmploymentStatus.Location = new System.Drawing.Point(370, 80);
            this.lblEmploymentStatus.Name = "lblEmploymentStatus";
            this.lblEmploymentStatus.AutoSize = true;
            this.lblEmploymentStatus.Text = "Employment Status";
            // 
            // cbEmploymentStatus
            // 
            this.cbEmploymentStatus.Location = new System.Drawing.Point(500, 77);
            this.cbEmploymentStatus.Name = "cbEmploymentStatus";
            this.cbEmploymentStatus.Size = new System.Drawing.Size(180, 21);
            this.cbEmploymentStatus.TabIndex = 13;
            this.cbEmploymentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblEducation
            // 
            this.lblEducation.Location = new System.Drawing.Point(12, 108);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.AutoSize = true;
            this.lblEducation.Text = "Education";
            // 
            // cbEducation
            // 
            this.cbEducation.Location = new System.Drawing.Point(150, 105);
            this.cbEducation.Name = "cbEducation";
            this.cbEducation.Size = new System.Drawing.Size(210, 21);
            this.cbEducation.TabIndex = 15;
            this.cbEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEducation.SelectedIndexChanged += new System.EventHandler(this.cbEducation_SelectedIndexChanged);
            // 
            // lblHighestGrade
            // 
            this.lblHighestGrade.Location = new System.Drawing.Point(370, 108);
            this.lblHighestGrade.Name = "lblHighestGrade";
            this.lblHighestGrade.AutoSize = true;
            this.lblHighestGrade.Text = "Highest Grade if < 12";
            // 
            // nudHighestGrade
            // 
            this.nudHighestGrade.Location = new System.Drawing.Point(500, 105);
            this.nudHighestGrade.Name = "nudHighestGrade";
            this.nudHighestGrade.Size = new System.Drawing.Size(60, 20);
            this.nudHighestGrade.TabIndex = 17;
            this.nudHighestGrade.Enabled = false;
            this.nudHighestGrade.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // lblSuicidalBehavior
            // 
            this.lblSuicidalBehavior.Location = new System.Drawing.Point(12, 136);
            this.lblSuicidalBehavior.Name = "lblSuicidalBehavior";
            this.lblSuicidalBehavior.AutoSize = true;
            this.lblSuicidalBehavior.Text = "Suicidal Behavior";
            // 
            // cbSuicidalBehavior
            // 
            this.cbSuicidalBehavior.Location = new System.Drawing.Point(150, 133);
            this.cbSuicidalBehavior.Name = "cbSuicidalBehavior";
            this.cbSuicidalBehavior.Size = new System.Drawing.Size(210, 21);
            this.cbSuicidalBehavior.TabIndex = 19;
            this.cbSuicidalBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblPreviousAttempts
            // 
            this.lblPreviousAttempts.Location = new System.Drawing.Point(370, 136);
            this.lblPreviousAttempts.Name = "lblPreviousAttempts";
            this.lblPreviousAttempts.AutoSize = true;
            this.lblPreviousAttempts.Text = "Previous Attempts";
            // 
            // cbPreviousAttempts
            // 
            this.cbPreviousAttempts.Location = new System.Drawing.Point(500, 133);
            this.cbPreviousAttempts.Name = "cbPreviousAttempts";
            this.cbPreviousAttempts.Size = new System.Drawing.Size(180, 21);
            this.cbPreviousAttempts.TabIndex = 21;
            this.cbPreviousAttempts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblLocationOfAct
            // 
            this.lblLocationOfAct.Location = new System.Drawing.Point(12, 164);
            this.lblLocationOfAct.Name = "lblLocationOfAct";
            this.lblLocationOfAct.AutoSize = true;
            this.lblLocationOfAct.Text = "Location of Act";
            // 
            // cbLocationOfAct
            // 
            this.cbLocationOfAct.Location = new System.Drawing.Point(150, 161);
            this.cbLocationOfAct.Name = "cbLocationOfAct";
            this.cbLocationOfAct.Size = new System.Drawing.Size(210, 21);
            this.cbLocationOfAct.TabIndex = 23;
            this.cbLocationOfAct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocationOfAct.SelectedIndexChanged += new System.EventHandler(this.cbLocationOfAct_SelectedIndexChanged);
            // 
            // lblLocationOther
            // 
            this.lblLocationOther.Location = new System.Drawing.Point(370, 164);
            this.lblLocationOther.Name = "lblLocationOther";
            this.lblLocationOther.AutoSize = true;
            this.lblLocationOther.Text = "If Other";
            // 
            // txtLocationOther
            // 
            this.txtLocationOther.Location = new System.Drawing.Point(500, 161);
            this.txtLocationOther.Name = "txtLocationOther";
            this.txtLocationOther.Size = new System.Drawing.Size(180, 20);
            this.txtLocationOther.TabIndex = 25;
            this.txtLocationOther.ReadOnly = true;
            // 
            // lblDisposition
            // 
            this.lblDisposition.Location = new System.Drawing.Point(12, 192);
            this.lblDisposition.Name = "lblDisposition";
            this.lblDisposition.AutoSize = true;
            this.lblDisposition.Text = "Disposition";
            // 
            // cbDisposition
            // 
            this.cbDisposition.Location = new System.Drawing.Point(150, 189);
            this.cbDisposition.Name = "cbDisposition";
            this.cbDisposition.Size = new System.Drawing.Size(210, 21);
            this.cbDisposition.TabIndex = 27;
            this.cbDisposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisposition.SelectedIndexChanged += new System.EventHandler(this.cbDisposition_SelectedIndexChanged);
            // 
            // lblDispositionOther
            // 
            this.lblDispositionOther.Location = new System.Drawing.Point(370, 192);
            this.lblDispositionOther.Name = "lblDispositionOther";
            this.lblDispositionOther.AutoSize = true;
            this.lblDispositionOther.Text = "If Other";
            // 
            // txtDispositionOther
            // 
            this.txtDispositionOther.Location = new System.Drawing.Point(500, 189);
            this.txtDispositionOther.Name = "txtDispositionOther";
            this.txtDispositionOther.Size = new System.Drawing.Size(180, 20);
            this.txtDispositionOther.TabIndex = 29;
            this.txtDispositionOther.ReadOnly = true;
            // 
            // lblSubstance
            // 
            this.lblSubstance.Location = new System.Drawing.Point(12, 220);
            this.lblSubstance.Name = "lblSubstance";
            this.lblSubstance.AutoSize = true;
            this.lblSubstance.Text = "Substance Use Involved";
            // 
            // cbSubstance
            // 
            this.cbSubstance.Location = new System.Drawing.Point(150, 217);
            this.cbSubstance.Name = "cbSubstance";
            this.cbSubstance.Size = new System.Drawing.Size(210, 21);
            this.cbSubstance.TabIndex = 31;
            this.cbSubstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblMethod
            // 
            this.lblMethod.Location = new System.Drawing.Point(12, 250);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.AutoSize = true;
            this.lblMethod.Text = "Method(s)";
            // 
            // lblMethodOverdose
            // 
            this.lblMethodOverdose.Location = new System.Drawing.Point(186, 250);
            this.lblMethodOverdose.Name = "lblMethodOverdose";
            this.lblMethodOverdose.AutoSize = true;
            this.lblMethodOverdose.Text = "Overdose Drug(s)";
            // 
            // lblSubstancesInvolved
            // 
            this.lblSubstancesInvolved.Location = new System.Drawing.Point(360, 250);
            this.lblSubstancesInvolved.Name = "lblSubstancesInvolved";
            this.lblSubstancesInvolved.AutoSize = true;
            this.lblSubstancesInvolved.Text = "Substance(s) Involved";
            // 
            // lblContributingFactors
            // 
            this.lblContributingFactors.Location = new System.Drawing.Point(534, 250);
            this.lblContributingFactors.Name = "lblContributingFactors";
            this.lblContributingFactors.AutoSize = true;
            this.lblContributingFactors.Text = "Contributing Factor(s)";
            // 
            // clbMethod
            // 
            this.clbMethod.Location = new System.Drawing.Point(12, 268);
            this.clbMethod.Name = "clbMethod";
            this.clbMethod.Size = new System.Drawing.Size(165, 124);
            this.clbMethod.TabIndex = 36;
            this.clbMethod.CheckOnClick = true;
            this.clbMethod.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbMethod_ItemCheck);
            // 
            // clbMethodOverdose
            // 
            this.clbMethodOverdose.Location = new System.Drawing.Point(186, 268);
            this.clbMethodOverdose.Name = "clbMethodOverdose";
            this.clbMethodOverdose.Size = new System.Drawing.Size(165, 124);
            this.clbMethodOverdose.TabIndex = 37;
            this.clbMethodOverdose.CheckOnClick = true;
            // 
            // clbSubstancesInvolved
            // 
            this.clbSubstancesInvolved.Location = new System.Drawing.Point(360, 268);
            this.clbSubstancesInvolved.Name = "clbSubstancesInvolved";
            this.clbSubstancesInvolved.Size = new System.Drawing.Size(165, 124);
            this.clbSubstancesInvolved.TabIndex = 38;
            this.clbSubstancesInvolved.CheckOnClick = true;
            // 
            // clbContributingFactors
            // 
            this.clbContributingFactors.Location = new System.Drawing.Point(534, 268);
            this.clbContributingFactors.Name = "clbContributingFactors";
            this.clbContributingFactors.Size = new System.Drawing.Size(150, 124);
            this.clbContributingFactors.TabIndex = 39;
            this.clbContributingFactors.CheckOnClick = true;
            this.clbContributingFactors.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbContributingFactors_ItemCheck);
            // 
            // lblMethodOther
            // 
            this.lblMethodOther.Location = new System.Drawing.Point(12, 401);
            this.lblMethodOther.Name = "lblMethodOther";
            this.lblMethodOther.AutoSize = true;
            this.lblMethodOther.Text = "Other Method";
            // 
            // txtMethodOther
            // 
            this.txtMethodOther.Location = new System.Drawing.Point(100, 398);
            this.txtMethodOther.Name = "txtMethodOther";
            this.txtMethodOther.Size = new System.Drawing.Size(250, 20);
            this.txtMethodOther.TabIndex = 41;
            this.txtMethodOther.ReadOnly = true;
            // 
            // lblContributingFactorOther
            // 
            this.lblContributingFactorOther.Location = new System.Drawing.Point(360, 401);
            this.lblContributingFactorOther.Name = "lblContributingFactorOther";
            this.lblContributingFactorOther.AutoSize = true;
            this.lblContributingFactorOther.Text = "Other Factor";
            // 
            // txtContributingFactorOther
            // 
            this.txtContributingFactorOther.Location = new System.Drawing.Point(450, 398);
            this.txtContributingFactorOther.Name = "txtContributingFactorOther";
            this.txtContributingFactorOther.Size = new System.Drawing.Size(234, 20);
            this.txtContributingFactorOther.TabIndex = 43;
            this.txtContributingFactorOther.ReadOnly = true;
            // 
            // lblNarrative
            // 
            this.lblNarrative.Location = new System.Drawing.Point(12, 428);
            this.lblNarrative.Name = "lblNarrative";
            this.lblNarrative.AutoSize = true;
            this.lblNarrative.Text = "Narrative";
            // 
            // rtbNarrative
            // 
            this.rtbNarrative.Location = new System.Drawing.Point(12, 446);
            this.rtbNarrative.Name = "rtbNarrative";
            this.rtbNarrative.Size = new System.Drawing.Size(672, 124);
            this.rtbNarrative.TabIndex = 45;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(552, 600);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(633, 600);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmSuicideFormDataEntry
            // 
            this.ClientSize = new System.Drawing.Size(720, 635);
            this.Controls.Add(this.gbSuicideForm);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSuicideFormDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Suicide Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSuicideFormDataEntry_FormClosing);
            this.Load += new System.EventHandler(this.frmSuicideFormDataEntry_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSuicideFormDataEntry_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSuicideFormDataEntry_MouseDown);
            this.gbSuicideForm.ResumeLayout(false);
            this.gbSuicideForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestGrade)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbSuicideForm;
        private System.Windows.Forms.Label lblLocalCaseNumber;
        private System.Windows.Forms.TextBox txtLocalCaseNumber;
        private System.Windows.Forms.Label lblDateOfAct;
        private System.Windows.Forms.DateTimePicker dtpDateOfAct;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.ListView lvwProvider;
        private System.Windows.Forms.Button cmdProvider;
        private System.Windows.Forms.Label lblCommunity;
        private System.Windows.Forms.ListView lvwCommunity;
        private System.Windows.Forms.Button cmdCommunity;
        private System.Windows.Forms.Label lblRelationshipStatus;
        private System.Windows.Forms.ComboBox cbRelationshipStatus;
        private System.Windows.Forms.Label lblEmploymentStatus;
        private System.Windows.Forms.ComboBox cbEmploymentStatus;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.ComboBox cbEducation;
        private System.Windows.Forms.Label lblHighestGrade;
        private System.Windows.Forms.NumericUpDown nudHighestGrade;
        private System.Windows.Forms.Label lblSuicidalBehavior;
        private System.Windows.Forms.ComboBox cbSuicidalBehavior;
        private System.Windows.Forms.Label lblPreviousAttempts;
        private System.Windows.Forms.ComboBox cbPreviousAttempts;
        private System.Windows.Forms.Label lblLocationOfAct;
        private System.Windows.Forms.ComboBox cbLocationOfAct;
        private System.Windows.Forms.Label lblLocationOther;
        private System.Windows.Forms.TextBox txtLocationOther;
        private System.Windows.Forms.Label lblDisposition;
        private System.Windows.Forms.ComboBox cbDisposition;
        private System.Windows.Forms.Label lblDispositionOther;
        private System.Windows.Forms.TextBox txtDispositionOther;
        private System.Windows.Forms.Label lblSubstance;
        private System.Windows.Forms.ComboBox cbSubstance;
        private System.Windows.Forms.Label lblMethod;
        private System.Windows.Forms.Label lblMethodOverdose;
        private System.Windows.Forms.Label lblSubstancesInvolved;
        private System.Windows.Forms.Label lblContributingFactors;
        private System.Windows.Forms.CheckedListBox clbMethod;
        private System.Windows.Forms.CheckedListBox clbMethodOverdose;
        private System.Windows.Forms.CheckedListBox clbSubstancesInvolved;
        private System.Windows.Forms.CheckedListBox clbContributingFactors;
        private System.Windows.Forms.Label lblMethodOther;
        private System.Windows.Forms.TextBox txtMethodOther;
        private System.Windows.Forms.Label lblContributingFactorOther;
        private System.Windows.Forms.TextBox txtContributingFactorOther;
        private System.Windows.Forms.Label lblNarrative;
        private System.Windows.Forms.RichTextBox rtbNarrative;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
    }
}
