//==========================================================================
//----------------------FORM COMPONENT DEFINITION---------------------------
//==========================================================================
namespace GalvoZa.BehavioralHealthC
{
    partial class frmGroupDataEntry
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbTab = new System.Windows.Forms.GroupBox();
            this.tcGroup = new System.Windows.Forms.TabControl();
            this.Activities = new System.Windows.Forms.TabPage();
            this.ActivityGroupBox = new System.Windows.Forms.GroupBox();
            this.lblGroupComm = new System.Windows.Forms.Label();
            this.txtGroupActivityTime = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblGroupActivityTime = new System.Windows.Forms.Label();
            this.lvwGroupCommServ = new System.Windows.Forms.ListView();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdGroupTypeofContact = new System.Windows.Forms.Button();
            this.cmdGroupActivity = new System.Windows.Forms.Button();
            this.lblGroupContact = new System.Windows.Forms.Label();
            this.cmdGroupComm = new System.Windows.Forms.Button();
            this.lvwGroupTypeofContact = new System.Windows.Forms.ListView();
            this.lvwGroupActivity = new System.Windows.Forms.ListView();
            this.lblGroupActivity = new System.Windows.Forms.Label();
            this.gbGroupCPT = new System.Windows.Forms.GroupBox();
            this.cmdGroupDeleteCPT = new System.Windows.Forms.Button();
            this.cmdGroupAddCPT = new System.Windows.Forms.Button();
            this.lvwGroupCPT = new System.Windows.Forms.ListView();
            this.tbpGroupData = new System.Windows.Forms.TabPage();
            this.gbChiefComplaint = new System.Windows.Forms.GroupBox();
            this.txtChiefComplaint = new System.Windows.Forms.TextBox();
            this.gbGroupSecondaryProviders = new System.Windows.Forms.GroupBox();
            this.cmdGroupDeleteSecondaryProviders = new System.Windows.Forms.Button();
            this.cmdGroupAddSecondaryProviders = new System.Windows.Forms.Button();
            this.lvwGroupSecondaryProviders = new System.Windows.Forms.ListView();
            this.gbGroupSOAP = new System.Windows.Forms.GroupBox();
            this.rtbSOAP = new System.Windows.Forms.RichTextBox();
            this.ctxCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.gbGroupPov = new System.Windows.Forms.GroupBox();
            this.cmdEditGroupPOV = new System.Windows.Forms.Button();
            this.cmdDeleteGroupPOV = new System.Windows.Forms.Button();
            this.cmdAddGroupPOV = new System.Windows.Forms.Button();
            this.lvwGroupPOV = new System.Windows.Forms.ListView();
            this.tbpGroupEducation = new System.Windows.Forms.TabPage();
            this.gbGroupEducation = new System.Windows.Forms.GroupBox();
            this.cmdGroupEduProvider = new System.Windows.Forms.Button();
            this.lvwGroupEduProvider = new System.Windows.Forms.ListView();
            this.lblGroupEduProvider = new System.Windows.Forms.Label();
            this.txtGroupEduComment = new System.Windows.Forms.TextBox();
            this.cbGroupEduStatus = new System.Windows.Forms.ComboBox();
            this.cmdGroupEduCancel = new System.Windows.Forms.Button();
            this.cmdGroupEduOK = new System.Windows.Forms.Button();
            this.cmdGroupEduCPT = new System.Windows.Forms.Button();
            this.lvwGroupEduCPT = new System.Windows.Forms.ListView();
            this.cbGroupEduLevelofUnderstanding = new System.Windows.Forms.ComboBox();
            this.txtGroupEduTime = new System.Windows.Forms.TextBox();
            this.txtGroupEduGoal = new System.Windows.Forms.TextBox();
            this.cmdGroupEduTopic = new System.Windows.Forms.Button();
            this.lvwGroupEduTopic = new System.Windows.Forms.ListView();
            this.lblGroupEduStatus = new System.Windows.Forms.Label();
            this.lblGroupEduCPT = new System.Windows.Forms.Label();
            this.lblGroupEduComment = new System.Windows.Forms.Label();
            this.lblGroupEduGoal = new System.Windows.Forms.Label();
            this.lblGroupEduLevelofUnderstanding = new System.Windows.Forms.Label();
            this.lblGroupEduTime = new System.Windows.Forms.Label();
            this.lblGroupEduTopic = new System.Windows.Forms.Label();
            this.cmdGroupEducationEdit = new System.Windows.Forms.Button();
            this.cmdGroupEducationDelete = new System.Windows.Forms.Button();
            this.cmdGroupEducationAdd = new System.Windows.Forms.Button();
            this.lvwGroupEducation = new System.Windows.Forms.ListView();
            this.tbpPatients = new System.Windows.Forms.TabPage();
            this.cmdGroupDeletePatients = new System.Windows.Forms.Button();
            this.cmdGroupAddPatients = new System.Windows.Forms.Button();
            this.gbGroupPatients = new System.Windows.Forms.GroupBox();
            this.lvwGroupPatients = new System.Windows.Forms.ListView();
            this.tbpPatientData = new System.Windows.Forms.TabPage();
            this.txtVisitFlag = new System.Windows.Forms.TextBox();
            this.lblVisitFlag = new System.Windows.Forms.Label();
            this.PatientDataCPTCodesGroup = new System.Windows.Forms.GroupBox();
            this.PatientDataCPTCodesDelete = new System.Windows.Forms.Button();
            this.PatientDataCPTCodesAdd = new System.Windows.Forms.Button();
            this.PatientDataCPTCodes = new System.Windows.Forms.ListView();
            this.cmdGroupPatientDataCancel = new System.Windows.Forms.Button();
            this.cmdGroupPatientDataOK = new System.Windows.Forms.Button();
            this.txtTimeinGroup = new System.Windows.Forms.TextBox();
            this.lblTimeinGroup = new System.Windows.Forms.Label();
            this.gbGroupPatientDataPat = new System.Windows.Forms.GroupBox();
            this.lvwGroupPatientDataPat = new System.Windows.Forms.ListView();
            this.gbGroupPatientDataSOAP = new System.Windows.Forms.GroupBox();
            this.rtbGroupPatientDataSOAP = new System.Windows.Forms.RichTextBox();
            this.gbGroupPatientDataPOV = new System.Windows.Forms.GroupBox();
            this.cmdGroupPatientDataPOVEdit = new System.Windows.Forms.Button();
            this.cmdGroupPatientDataPOVDelete = new System.Windows.Forms.Button();
            this.cmdGroupPatientDataPOVAdd = new System.Windows.Forms.Button();
            this.lvwGroupPatientDataPOV = new System.Windows.Forms.ListView();
            this.gbGroupPatientDataComment = new System.Windows.Forms.GroupBox();
            this.rtbGroupPatientDataComment = new System.Windows.Forms.RichTextBox();
            this.gbGroupEncounterInfo = new System.Windows.Forms.GroupBox();
            this.dtpGroupEncDt = new System.Windows.Forms.DateTimePicker();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cmdGroupEncLoc = new System.Windows.Forms.Button();
            this.cmdGroupClinic = new System.Windows.Forms.Button();
            this.cmdGroupPP = new System.Windows.Forms.Button();
            this.lvwGroupPP = new System.Windows.Forms.ListView();
            this.lvwGroupEncLoc = new System.Windows.Forms.ListView();
            this.lvwGroupClinic = new System.Windows.Forms.ListView();
            this.cbGroupProgram = new System.Windows.Forms.ComboBox();
            this.lblGroupEncLoc = new System.Windows.Forms.Label();
            this.lblGroupEncDt = new System.Windows.Forms.Label();
            this.lblGroupClinic = new System.Windows.Forms.Label();
            this.lblGroupProgram = new System.Windows.Forms.Label();
            this.lblGroupPP = new System.Windows.Forms.Label();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.tltGroup = new System.Windows.Forms.ToolTip(this.components);
            this.cmdGroupHelp = new System.Windows.Forms.Button();
            this.cmdGroupSave = new System.Windows.Forms.Button();
            this.cmdGroupClose = new System.Windows.Forms.Button();
            this.hlpBh = new System.Windows.Forms.HelpProvider();
            this.gbTab.SuspendLayout();
            this.tcGroup.SuspendLayout();
            this.Activities.SuspendLayout();
            this.ActivityGroupBox.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.gbGroupCPT.SuspendLayout();
            this.tbpGroupData.SuspendLayout();
            this.gbChiefComplaint.SuspendLayout();
            this.gbGroupSecondaryProviders.SuspendLayout();
            this.gbGroupSOAP.SuspendLayout();
            this.ctxCopyPaste.SuspendLayout();
            this.gbGroupPov.SuspendLayout();
            this.tbpGroupEducation.SuspendLayout();
            this.gbGroupEducation.SuspendLayout();
            this.tbpPatients.SuspendLayout();
            this.gbGroupPatients.SuspendLayout();
            this.tbpPatientData.SuspendLayout();
            this.PatientDataCPTCodesGroup.SuspendLayout();
            this.gbGroupPatientDataPat.SuspendLayout();
            this.gbGroupPatientDataSOAP.SuspendLayout();
            this.gbGroupPatientDataPOV.SuspendLayout();
            this.gbGroupPatientDataComment.SuspendLayout();
            this.gbGroupEncounterInfo.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTab
            // 
            this.gbTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTab.Controls.Add(this.tcGroup);
            this.gbTab.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbTab.Location = new System.Drawing.Point(0, 120);
            this.gbTab.Name = "gbTab";
            this.gbTab.Size = new System.Drawing.Size(814, 533);
            this.gbTab.TabIndex = 1;
            this.gbTab.TabStop = false;
            // 
            // tcGroup
            // 
            this.tcGroup.Controls.Add(this.Activities);
            this.tcGroup.Controls.Add(this.tbpGroupData);
            this.tcGroup.Controls.Add(this.tbpGroupEducation);
            this.tcGroup.Controls.Add(this.tbpPatients);
            this.tcGroup.Controls.Add(this.tbpPatientData);
            this.tcGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGroup.HotTrack = true;
            this.tcGroup.Location = new System.Drawing.Point(3, 16);
            this.tcGroup.Name = "tcGroup";
            this.tcGroup.SelectedIndex = 0;
            this.tcGroup.Size = new System.Drawing.Size(808, 514);
            this.tcGroup.TabIndex = 0;
            // 
            // Activities
            // 
            this.Activities.BackColor = System.Drawing.Color.Transparent;
            this.Activities.Controls.Add(this.ActivityGroupBox);
            this.Activities.Controls.Add(this.gbGroupCPT);
            this.Activities.Location = new System.Drawing.Point(4, 22);
            this.Activities.Name = "Activities";
            this.Activities.Size = new System.Drawing.Size(800, 488);
            this.Activities.TabIndex = 4;
            this.Activities.Text = "Activities";
            // 
            // ActivityGroupBox
            // 
            this.ActivityGroupBox.Controls.Add(this.lblGroupComm);
            this.ActivityGroupBox.Controls.Add(this.txtGroupActivityTime);
            this.ActivityGroupBox.Controls.Add(this.lblGroupActivityTime);
            this.ActivityGroupBox.Controls.Add(this.lvwGroupCommServ);
            this.ActivityGroupBox.Controls.Add(this.cmdGroupTypeofContact);
            this.ActivityGroupBox.Controls.Add(this.cmdGroupActivity);
            this.ActivityGroupBox.Controls.Add(this.lblGroupContact);
            this.ActivityGroupBox.Controls.Add(this.cmdGroupComm);
            this.ActivityGroupBox.Controls.Add(this.lvwGroupTypeofContact);
            this.ActivityGroupBox.Controls.Add(this.lvwGroupActivity);
            this.ActivityGroupBox.Controls.Add(this.lblGroupActivity);
            this.ActivityGroupBox.Location = new System.Drawing.Point(5, 3);
            this.ActivityGroupBox.Name = "ActivityGroupBox";
            this.ActivityGroupBox.Size = new System.Drawing.Size(789, 94);
            this.ActivityGroupBox.TabIndex = 0;
            this.ActivityGroupBox.TabStop = false;
            this.ActivityGroupBox.Text = "Activities";
            // 
            // lblGroupComm
            // 
            this.lblGroupComm.AutoSize = true;
            this.lblGroupComm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupComm.Location = new System.Drawing.Point(3, 25);
            this.lblGroupComm.Name = "lblGroupComm";
            this.lblGroupComm.Size = new System.Drawing.Size(129, 13);
            this.lblGroupComm.TabIndex = 16;
            this.lblGroupComm.Text = "Community of Service";
            // 
            // txtGroupActivityTime
            // 
            this.txtGroupActivityTime.ContextMenuStrip = this.ctxEmpty;
            this.txtGroupActivityTime.Location = new System.Drawing.Point(514, 57);
            this.txtGroupActivityTime.MaxLength = 4;
            this.txtGroupActivityTime.Name = "txtGroupActivityTime";
            this.txtGroupActivityTime.ShortcutsEnabled = false;
            this.txtGroupActivityTime.Size = new System.Drawing.Size(47, 20);
            this.txtGroupActivityTime.TabIndex = 3;
            this.txtGroupActivityTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupActivityTime_KeyPress);
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // lblGroupActivityTime
            // 
            this.lblGroupActivityTime.AutoSize = true;
            this.lblGroupActivityTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupActivityTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupActivityTime.Location = new System.Drawing.Point(428, 61);
            this.lblGroupActivityTime.Name = "lblGroupActivityTime";
            this.lblGroupActivityTime.Size = new System.Drawing.Size(80, 13);
            this.lblGroupActivityTime.TabIndex = 20;
            this.lblGroupActivityTime.Text = "Activity Time";
            // 
            // lvwGroupCommServ
            // 
            this.lvwGroupCommServ.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupCommServ.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupCommServ.Location = new System.Drawing.Point(136, 21);
            this.lvwGroupCommServ.MultiSelect = false;
            this.lvwGroupCommServ.Name = "lvwGroupCommServ";
            this.lvwGroupCommServ.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupCommServ.TabIndex = 0;
            this.lvwGroupCommServ.TabStop = false;
            this.lvwGroupCommServ.UseCompatibleStateImageBehavior = false;
            this.lvwGroupCommServ.View = System.Windows.Forms.View.Details;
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
            // cmdGroupTypeofContact
            // 
            this.cmdGroupTypeofContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupTypeofContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupTypeofContact.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupTypeofContact.Location = new System.Drawing.Point(756, 21);
            this.cmdGroupTypeofContact.Name = "cmdGroupTypeofContact";
            this.cmdGroupTypeofContact.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupTypeofContact.TabIndex = 1;
            this.cmdGroupTypeofContact.UseVisualStyleBackColor = true;
            this.cmdGroupTypeofContact.Click += new System.EventHandler(this.cmdGroupTypeofContact_Click);
            // 
            // cmdGroupActivity
            // 
            this.cmdGroupActivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupActivity.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupActivity.Location = new System.Drawing.Point(376, 57);
            this.cmdGroupActivity.Name = "cmdGroupActivity";
            this.cmdGroupActivity.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupActivity.TabIndex = 2;
            this.cmdGroupActivity.UseVisualStyleBackColor = true;
            this.cmdGroupActivity.Click += new System.EventHandler(this.cmdGroupActivity_Click);
            // 
            // lblGroupContact
            // 
            this.lblGroupContact.AutoSize = true;
            this.lblGroupContact.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupContact.Location = new System.Drawing.Point(410, 25);
            this.lblGroupContact.Name = "lblGroupContact";
            this.lblGroupContact.Size = new System.Drawing.Size(98, 13);
            this.lblGroupContact.TabIndex = 19;
            this.lblGroupContact.Text = "Type of Contact";
            // 
            // cmdGroupComm
            // 
            this.cmdGroupComm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupComm.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupComm.Location = new System.Drawing.Point(376, 21);
            this.cmdGroupComm.Name = "cmdGroupComm";
            this.cmdGroupComm.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupComm.TabIndex = 0;
            this.cmdGroupComm.UseVisualStyleBackColor = true;
            this.cmdGroupComm.Click += new System.EventHandler(this.cmdGroupComm_Click);
            // 
            // lvwGroupTypeofContact
            // 
            this.lvwGroupTypeofContact.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupTypeofContact.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupTypeofContact.Location = new System.Drawing.Point(514, 21);
            this.lvwGroupTypeofContact.MultiSelect = false;
            this.lvwGroupTypeofContact.Name = "lvwGroupTypeofContact";
            this.lvwGroupTypeofContact.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupTypeofContact.TabIndex = 10;
            this.lvwGroupTypeofContact.TabStop = false;
            this.lvwGroupTypeofContact.UseCompatibleStateImageBehavior = false;
            this.lvwGroupTypeofContact.View = System.Windows.Forms.View.Details;
            // 
            // lvwGroupActivity
            // 
            this.lvwGroupActivity.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupActivity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupActivity.Location = new System.Drawing.Point(136, 57);
            this.lvwGroupActivity.MultiSelect = false;
            this.lvwGroupActivity.Name = "lvwGroupActivity";
            this.lvwGroupActivity.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupActivity.TabIndex = 7;
            this.lvwGroupActivity.TabStop = false;
            this.lvwGroupActivity.UseCompatibleStateImageBehavior = false;
            this.lvwGroupActivity.View = System.Windows.Forms.View.Details;
            // 
            // lblGroupActivity
            // 
            this.lblGroupActivity.AutoSize = true;
            this.lblGroupActivity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupActivity.Location = new System.Drawing.Point(83, 57);
            this.lblGroupActivity.Name = "lblGroupActivity";
            this.lblGroupActivity.Size = new System.Drawing.Size(49, 13);
            this.lblGroupActivity.TabIndex = 18;
            this.lblGroupActivity.Text = "Activity";
            // 
            // gbGroupCPT
            // 
            this.gbGroupCPT.Controls.Add(this.cmdGroupDeleteCPT);
            this.gbGroupCPT.Controls.Add(this.cmdGroupAddCPT);
            this.gbGroupCPT.Controls.Add(this.lvwGroupCPT);
            this.gbGroupCPT.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupCPT.Location = new System.Drawing.Point(5, 100);
            this.gbGroupCPT.Name = "gbGroupCPT";
            this.gbGroupCPT.Size = new System.Drawing.Size(789, 231);
            this.gbGroupCPT.TabIndex = 1;
            this.gbGroupCPT.TabStop = false;
            this.gbGroupCPT.Text = "CPT Code(s)";
            // 
            // cmdGroupDeleteCPT
            // 
            this.cmdGroupDeleteCPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupDeleteCPT.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupDeleteCPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupDeleteCPT.Location = new System.Drawing.Point(704, 52);
            this.cmdGroupDeleteCPT.Name = "cmdGroupDeleteCPT";
            this.cmdGroupDeleteCPT.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupDeleteCPT.TabIndex = 1;
            this.cmdGroupDeleteCPT.Text = "Delete";
            this.cmdGroupDeleteCPT.UseVisualStyleBackColor = true;
            // 
            // cmdGroupAddCPT
            // 
            this.cmdGroupAddCPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupAddCPT.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdGroupAddCPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupAddCPT.Location = new System.Drawing.Point(704, 19);
            this.cmdGroupAddCPT.Name = "cmdGroupAddCPT";
            this.cmdGroupAddCPT.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupAddCPT.TabIndex = 0;
            this.cmdGroupAddCPT.Text = "Add";
            this.cmdGroupAddCPT.UseVisualStyleBackColor = true;
            this.cmdGroupAddCPT.Click += new System.EventHandler(this.cmdGroupAddCPT_Click);
            // 
            // lvwGroupCPT
            // 
            this.lvwGroupCPT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwGroupCPT.FullRowSelect = true;
            this.lvwGroupCPT.GridLines = true;
            this.lvwGroupCPT.Location = new System.Drawing.Point(6, 19);
            this.lvwGroupCPT.MultiSelect = false;
            this.lvwGroupCPT.Name = "lvwGroupCPT";
            this.lvwGroupCPT.Size = new System.Drawing.Size(691, 206);
            this.lvwGroupCPT.TabIndex = 0;
            this.lvwGroupCPT.UseCompatibleStateImageBehavior = false;
            this.lvwGroupCPT.View = System.Windows.Forms.View.Details;
            // 
            // tbpGroupData
            // 
            this.tbpGroupData.BackColor = System.Drawing.Color.Transparent;
            this.tbpGroupData.Controls.Add(this.gbChiefComplaint);
            this.tbpGroupData.Controls.Add(this.gbGroupSecondaryProviders);
            this.tbpGroupData.Controls.Add(this.gbGroupSOAP);
            this.tbpGroupData.Controls.Add(this.gbGroupPov);
            this.tbpGroupData.Location = new System.Drawing.Point(4, 22);
            this.tbpGroupData.Name = "tbpGroupData";
            this.tbpGroupData.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGroupData.Size = new System.Drawing.Size(800, 488);
            this.tbpGroupData.TabIndex = 0;
            this.tbpGroupData.Text = "Group Data";
            this.tbpGroupData.UseVisualStyleBackColor = true;
            // 
            // gbChiefComplaint
            // 
            this.gbChiefComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChiefComplaint.Controls.Add(this.txtChiefComplaint);
            this.gbChiefComplaint.Enabled = false;
            this.gbChiefComplaint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChiefComplaint.Location = new System.Drawing.Point(2, 3);
            this.gbChiefComplaint.Name = "gbChiefComplaint";
            this.gbChiefComplaint.Size = new System.Drawing.Size(795, 43);
            this.gbChiefComplaint.TabIndex = 0;
            this.gbChiefComplaint.TabStop = false;
            this.gbChiefComplaint.Text = "Chief Complaint/Presenting Problem";
            // 
            // txtChiefComplaint
            // 
            this.txtChiefComplaint.ContextMenuStrip = this.ctxEmpty;
            this.txtChiefComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChiefComplaint.Location = new System.Drawing.Point(3, 16);
            this.txtChiefComplaint.MaxLength = 80;
            this.txtChiefComplaint.Name = "txtChiefComplaint";
            this.txtChiefComplaint.Size = new System.Drawing.Size(789, 20);
            this.txtChiefComplaint.TabIndex = 0;
            // 
            // gbGroupSecondaryProviders
            // 
            this.gbGroupSecondaryProviders.Controls.Add(this.cmdGroupDeleteSecondaryProviders);
            this.gbGroupSecondaryProviders.Controls.Add(this.cmdGroupAddSecondaryProviders);
            this.gbGroupSecondaryProviders.Controls.Add(this.lvwGroupSecondaryProviders);
            this.gbGroupSecondaryProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupSecondaryProviders.Location = new System.Drawing.Point(1, 52);
            this.gbGroupSecondaryProviders.Name = "gbGroupSecondaryProviders";
            this.gbGroupSecondaryProviders.Size = new System.Drawing.Size(793, 114);
            this.gbGroupSecondaryProviders.TabIndex = 1;
            this.gbGroupSecondaryProviders.TabStop = false;
            this.gbGroupSecondaryProviders.Text = "Secondary Providers";
            // 
            // cmdGroupDeleteSecondaryProviders
            // 
            this.cmdGroupDeleteSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupDeleteSecondaryProviders.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupDeleteSecondaryProviders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupDeleteSecondaryProviders.Location = new System.Drawing.Point(710, 40);
            this.cmdGroupDeleteSecondaryProviders.Name = "cmdGroupDeleteSecondaryProviders";
            this.cmdGroupDeleteSecondaryProviders.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupDeleteSecondaryProviders.TabIndex = 2;
            this.cmdGroupDeleteSecondaryProviders.Text = "Delete";
            this.cmdGroupDeleteSecondaryProviders.UseVisualStyleBackColor = true;
            this.cmdGroupDeleteSecondaryProviders.Click += new System.EventHandler(this.cmdGroupDeleteSecondaryProviders_Click);
            // 
            // cmdGroupAddSecondaryProviders
            // 
            this.cmdGroupAddSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupAddSecondaryProviders.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdGroupAddSecondaryProviders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupAddSecondaryProviders.Location = new System.Drawing.Point(710, 9);
            this.cmdGroupAddSecondaryProviders.Name = "cmdGroupAddSecondaryProviders";
            this.cmdGroupAddSecondaryProviders.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupAddSecondaryProviders.TabIndex = 1;
            this.cmdGroupAddSecondaryProviders.Text = "Add";
            this.cmdGroupAddSecondaryProviders.UseVisualStyleBackColor = true;
            this.cmdGroupAddSecondaryProviders.Click += new System.EventHandler(this.cmdGroupAddSecondaryProviders_Click);
            // 
            // lvwGroupSecondaryProviders
            // 
            this.lvwGroupSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwGroupSecondaryProviders.FullRowSelect = true;
            this.lvwGroupSecondaryProviders.GridLines = true;
            this.lvwGroupSecondaryProviders.Location = new System.Drawing.Point(6, 19);
            this.lvwGroupSecondaryProviders.MultiSelect = false;
            this.lvwGroupSecondaryProviders.Name = "lvwGroupSecondaryProviders";
            this.lvwGroupSecondaryProviders.Size = new System.Drawing.Size(691, 89);
            this.lvwGroupSecondaryProviders.TabIndex = 0;
            this.lvwGroupSecondaryProviders.UseCompatibleStateImageBehavior = false;
            this.lvwGroupSecondaryProviders.View = System.Windows.Forms.View.Details;
            // 
            // gbGroupSOAP
            // 
            this.gbGroupSOAP.Controls.Add(this.rtbSOAP);
            this.gbGroupSOAP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupSOAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGroupSOAP.Location = new System.Drawing.Point(2, 324);
            this.gbGroupSOAP.Name = "gbGroupSOAP";
            this.gbGroupSOAP.Size = new System.Drawing.Size(792, 161);
            this.gbGroupSOAP.TabIndex = 3;
            this.gbGroupSOAP.TabStop = false;
            this.gbGroupSOAP.Text = "Standard Group Note";
            // 
            // rtbSOAP
            // 
            this.rtbSOAP.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbSOAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSOAP.Location = new System.Drawing.Point(3, 16);
            this.rtbSOAP.Name = "rtbSOAP";
            this.rtbSOAP.Size = new System.Drawing.Size(786, 142);
            this.rtbSOAP.TabIndex = 0;
            this.rtbSOAP.Text = "";
            this.rtbSOAP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbSOAP_MouseDown);
            this.rtbSOAP.TextChanged += new System.EventHandler(this.rtbSOAP_TextChanged);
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
            // gbGroupPov
            // 
            this.gbGroupPov.Controls.Add(this.cmdEditGroupPOV);
            this.gbGroupPov.Controls.Add(this.cmdDeleteGroupPOV);
            this.gbGroupPov.Controls.Add(this.cmdAddGroupPOV);
            this.gbGroupPov.Controls.Add(this.lvwGroupPOV);
            this.gbGroupPov.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGroupPov.Location = new System.Drawing.Point(2, 172);
            this.gbGroupPov.Name = "gbGroupPov";
            this.gbGroupPov.Size = new System.Drawing.Size(794, 146);
            this.gbGroupPov.TabIndex = 2;
            this.gbGroupPov.TabStop = false;
            this.gbGroupPov.Text = "Purpose of Visit - POV (Primary Group Topic)";
            this.tltGroup.SetToolTip(this.gbGroupPov, "Shared Axis I or Axis II for the group");
            // 
            // cmdEditGroupPOV
            // 
            this.cmdEditGroupPOV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditGroupPOV.Enabled = false;
            this.cmdEditGroupPOV.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdEditGroupPOV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEditGroupPOV.Location = new System.Drawing.Point(711, 36);
            this.cmdEditGroupPOV.Name = "cmdEditGroupPOV";
            this.cmdEditGroupPOV.Size = new System.Drawing.Size(77, 24);
            this.cmdEditGroupPOV.TabIndex = 2;
            this.cmdEditGroupPOV.Text = "Edit";
            this.cmdEditGroupPOV.UseVisualStyleBackColor = true;
            this.cmdEditGroupPOV.Click += new System.EventHandler(this.cmdEditGroupPOV_Click);
            // 
            // cmdDeleteGroupPOV
            // 
            this.cmdDeleteGroupPOV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteGroupPOV.Enabled = false;
            this.cmdDeleteGroupPOV.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdDeleteGroupPOV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteGroupPOV.Location = new System.Drawing.Point(711, 63);
            this.cmdDeleteGroupPOV.Name = "cmdDeleteGroupPOV";
            this.cmdDeleteGroupPOV.Size = new System.Drawing.Size(77, 22);
            this.cmdDeleteGroupPOV.TabIndex = 3;
            this.cmdDeleteGroupPOV.Text = "Delete";
            this.cmdDeleteGroupPOV.UseVisualStyleBackColor = true;
            this.cmdDeleteGroupPOV.Click += new System.EventHandler(this.cmdDeleteGroupPOV_Click);
            // 
            // cmdAddGroupPOV
            // 
            this.cmdAddGroupPOV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddGroupPOV.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdAddGroupPOV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddGroupPOV.Location = new System.Drawing.Point(711, 9);
            this.cmdAddGroupPOV.Name = "cmdAddGroupPOV";
            this.cmdAddGroupPOV.Size = new System.Drawing.Size(77, 24);
            this.cmdAddGroupPOV.TabIndex = 1;
            this.cmdAddGroupPOV.Text = "Add";
            this.cmdAddGroupPOV.UseVisualStyleBackColor = true;
            this.cmdAddGroupPOV.Click += new System.EventHandler(this.cmdAddGroupPOV_Click);
            // 
            // lvwGroupPOV
            // 
            this.lvwGroupPOV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwGroupPOV.FullRowSelect = true;
            this.lvwGroupPOV.GridLines = true;
            this.lvwGroupPOV.Location = new System.Drawing.Point(7, 19);
            this.lvwGroupPOV.MultiSelect = false;
            this.lvwGroupPOV.Name = "lvwGroupPOV";
            this.lvwGroupPOV.Size = new System.Drawing.Size(691, 121);
            this.lvwGroupPOV.TabIndex = 0;
            this.lvwGroupPOV.UseCompatibleStateImageBehavior = false;
            this.lvwGroupPOV.View = System.Windows.Forms.View.Details;
            this.lvwGroupPOV.SelectedIndexChanged += new System.EventHandler(this.lvwGroupPOV_SelectedIndexChanged);
            // 
            // tbpGroupEducation
            // 
            this.tbpGroupEducation.BackColor = System.Drawing.Color.Transparent;
            this.tbpGroupEducation.Controls.Add(this.gbGroupEducation);
            this.tbpGroupEducation.Location = new System.Drawing.Point(4, 22);
            this.tbpGroupEducation.Name = "tbpGroupEducation";
            this.tbpGroupEducation.Size = new System.Drawing.Size(800, 488);
            this.tbpGroupEducation.TabIndex = 3;
            this.tbpGroupEducation.Text = "Group Education";
            this.tbpGroupEducation.UseVisualStyleBackColor = true;
            // 
            // gbGroupEducation
            // 
            this.gbGroupEducation.Controls.Add(this.cmdGroupEduProvider);
            this.gbGroupEducation.Controls.Add(this.lvwGroupEduProvider);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduProvider);
            this.gbGroupEducation.Controls.Add(this.txtGroupEduComment);
            this.gbGroupEducation.Controls.Add(this.cbGroupEduStatus);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEduCancel);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEduOK);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEduCPT);
            this.gbGroupEducation.Controls.Add(this.lvwGroupEduCPT);
            this.gbGroupEducation.Controls.Add(this.cbGroupEduLevelofUnderstanding);
            this.gbGroupEducation.Controls.Add(this.txtGroupEduTime);
            this.gbGroupEducation.Controls.Add(this.txtGroupEduGoal);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEduTopic);
            this.gbGroupEducation.Controls.Add(this.lvwGroupEduTopic);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduStatus);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduCPT);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduComment);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduGoal);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduLevelofUnderstanding);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduTime);
            this.gbGroupEducation.Controls.Add(this.lblGroupEduTopic);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEducationEdit);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEducationDelete);
            this.gbGroupEducation.Controls.Add(this.cmdGroupEducationAdd);
            this.gbGroupEducation.Controls.Add(this.lvwGroupEducation);
            this.gbGroupEducation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupEducation.Location = new System.Drawing.Point(7, 3);
            this.gbGroupEducation.Name = "gbGroupEducation";
            this.gbGroupEducation.Size = new System.Drawing.Size(785, 482);
            this.gbGroupEducation.TabIndex = 0;
            this.gbGroupEducation.TabStop = false;
            this.gbGroupEducation.Text = "Education";
            // 
            // cmdGroupEduProvider
            // 
            this.cmdGroupEduProvider.Enabled = false;
            this.cmdGroupEduProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupEduProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupEduProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupEduProvider.Location = new System.Drawing.Point(754, 326);
            this.cmdGroupEduProvider.Name = "cmdGroupEduProvider";
            this.cmdGroupEduProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupEduProvider.TabIndex = 8;
            this.cmdGroupEduProvider.UseVisualStyleBackColor = true;
            this.cmdGroupEduProvider.Click += new System.EventHandler(this.cmdGroupEduProvider_Click);
            // 
            // lvwGroupEduProvider
            // 
            this.lvwGroupEduProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupEduProvider.Enabled = false;
            this.lvwGroupEduProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupEduProvider.Location = new System.Drawing.Point(558, 326);
            this.lvwGroupEduProvider.MultiSelect = false;
            this.lvwGroupEduProvider.Name = "lvwGroupEduProvider";
            this.lvwGroupEduProvider.Size = new System.Drawing.Size(198, 21);
            this.lvwGroupEduProvider.TabIndex = 9;
            this.lvwGroupEduProvider.TabStop = false;
            this.lvwGroupEduProvider.UseCompatibleStateImageBehavior = false;
            this.lvwGroupEduProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblGroupEduProvider
            // 
            this.lblGroupEduProvider.AutoSize = true;
            this.lblGroupEduProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEduProvider.Location = new System.Drawing.Point(496, 329);
            this.lblGroupEduProvider.Name = "lblGroupEduProvider";
            this.lblGroupEduProvider.Size = new System.Drawing.Size(54, 13);
            this.lblGroupEduProvider.TabIndex = 22;
            this.lblGroupEduProvider.Text = "Provider";
            // 
            // txtGroupEduComment
            // 
            this.txtGroupEduComment.ContextMenuStrip = this.ctxEmpty;
            this.txtGroupEduComment.Enabled = false;
            this.txtGroupEduComment.Location = new System.Drawing.Point(142, 422);
            this.txtGroupEduComment.MaxLength = 100;
            this.txtGroupEduComment.Name = "txtGroupEduComment";
            this.txtGroupEduComment.Size = new System.Drawing.Size(525, 20);
            this.txtGroupEduComment.TabIndex = 11;
            // 
            // cbGroupEduStatus
            // 
            this.cbGroupEduStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbGroupEduStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupEduStatus.Enabled = false;
            this.cbGroupEduStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbGroupEduStatus.FormattingEnabled = true;
            this.cbGroupEduStatus.Location = new System.Drawing.Point(558, 395);
            this.cbGroupEduStatus.Name = "cbGroupEduStatus";
            this.cbGroupEduStatus.Size = new System.Drawing.Size(130, 21);
            this.cbGroupEduStatus.TabIndex = 7;
            this.cbGroupEduStatus.Visible = false;
            // 
            // cmdGroupEduCancel
            // 
            this.cmdGroupEduCancel.Enabled = false;
            this.cmdGroupEduCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupEduCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupEduCancel.Location = new System.Drawing.Point(698, 451);
            this.cmdGroupEduCancel.Name = "cmdGroupEduCancel";
            this.cmdGroupEduCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdGroupEduCancel.TabIndex = 13;
            this.cmdGroupEduCancel.Text = "Cancel";
            this.cmdGroupEduCancel.UseVisualStyleBackColor = true;
            this.cmdGroupEduCancel.Click += new System.EventHandler(this.cmdGroupEduCancel_Click_1);
            // 
            // cmdGroupEduOK
            // 
            this.cmdGroupEduOK.Enabled = false;
            this.cmdGroupEduOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdGroupEduOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupEduOK.Location = new System.Drawing.Point(698, 422);
            this.cmdGroupEduOK.Name = "cmdGroupEduOK";
            this.cmdGroupEduOK.Size = new System.Drawing.Size(77, 23);
            this.cmdGroupEduOK.TabIndex = 12;
            this.cmdGroupEduOK.Text = "OK";
            this.cmdGroupEduOK.UseVisualStyleBackColor = true;
            this.cmdGroupEduOK.Click += new System.EventHandler(this.cmdGroupEduOK_Click);
            // 
            // cmdGroupEduCPT
            // 
            this.cmdGroupEduCPT.Enabled = false;
            this.cmdGroupEduCPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupEduCPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupEduCPT.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupEduCPT.Location = new System.Drawing.Point(647, 332);
            this.cmdGroupEduCPT.Name = "cmdGroupEduCPT";
            this.cmdGroupEduCPT.Size = new System.Drawing.Size(15, 21);
            this.cmdGroupEduCPT.TabIndex = 5;
            this.cmdGroupEduCPT.UseVisualStyleBackColor = true;
            this.cmdGroupEduCPT.Visible = false;
            this.cmdGroupEduCPT.Click += new System.EventHandler(this.cmdGroupEduCPT_Click);
            // 
            // lvwGroupEduCPT
            // 
            this.lvwGroupEduCPT.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupEduCPT.Enabled = false;
            this.lvwGroupEduCPT.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupEduCPT.Location = new System.Drawing.Point(532, 332);
            this.lvwGroupEduCPT.MultiSelect = false;
            this.lvwGroupEduCPT.Name = "lvwGroupEduCPT";
            this.lvwGroupEduCPT.Size = new System.Drawing.Size(118, 21);
            this.lvwGroupEduCPT.TabIndex = 5;
            this.lvwGroupEduCPT.TabStop = false;
            this.lvwGroupEduCPT.UseCompatibleStateImageBehavior = false;
            this.lvwGroupEduCPT.View = System.Windows.Forms.View.Details;
            this.lvwGroupEduCPT.Visible = false;
            // 
            // cbGroupEduLevelofUnderstanding
            // 
            this.cbGroupEduLevelofUnderstanding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbGroupEduLevelofUnderstanding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupEduLevelofUnderstanding.Enabled = false;
            this.cbGroupEduLevelofUnderstanding.FormattingEnabled = true;
            this.cbGroupEduLevelofUnderstanding.Location = new System.Drawing.Point(142, 387);
            this.cbGroupEduLevelofUnderstanding.Name = "cbGroupEduLevelofUnderstanding";
            this.cbGroupEduLevelofUnderstanding.Size = new System.Drawing.Size(303, 21);
            this.cbGroupEduLevelofUnderstanding.TabIndex = 10;
            // 
            // txtGroupEduTime
            // 
            this.txtGroupEduTime.ContextMenuStrip = this.ctxEmpty;
            this.txtGroupEduTime.Enabled = false;
            this.txtGroupEduTime.Location = new System.Drawing.Point(142, 359);
            this.txtGroupEduTime.MaxLength = 3;
            this.txtGroupEduTime.Name = "txtGroupEduTime";
            this.txtGroupEduTime.ShortcutsEnabled = false;
            this.txtGroupEduTime.Size = new System.Drawing.Size(36, 20);
            this.txtGroupEduTime.TabIndex = 8;
            this.txtGroupEduTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupEduTime_KeyPress);
            // 
            // txtGroupEduGoal
            // 
            this.txtGroupEduGoal.ContextMenuStrip = this.ctxEmpty;
            this.txtGroupEduGoal.Enabled = false;
            this.txtGroupEduGoal.Location = new System.Drawing.Point(142, 455);
            this.txtGroupEduGoal.MaxLength = 68;
            this.txtGroupEduGoal.Name = "txtGroupEduGoal";
            this.txtGroupEduGoal.Size = new System.Drawing.Size(303, 20);
            this.txtGroupEduGoal.TabIndex = 6;
            this.txtGroupEduGoal.Visible = false;
            // 
            // cmdGroupEduTopic
            // 
            this.cmdGroupEduTopic.Enabled = false;
            this.cmdGroupEduTopic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupEduTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupEduTopic.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupEduTopic.Location = new System.Drawing.Point(426, 326);
            this.cmdGroupEduTopic.Name = "cmdGroupEduTopic";
            this.cmdGroupEduTopic.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupEduTopic.TabIndex = 4;
            this.cmdGroupEduTopic.UseVisualStyleBackColor = true;
            this.cmdGroupEduTopic.Click += new System.EventHandler(this.cmdGroupEduTopic_Click);
            // 
            // lvwGroupEduTopic
            // 
            this.lvwGroupEduTopic.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupEduTopic.Enabled = false;
            this.lvwGroupEduTopic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupEduTopic.Location = new System.Drawing.Point(142, 326);
            this.lvwGroupEduTopic.MultiSelect = false;
            this.lvwGroupEduTopic.Name = "lvwGroupEduTopic";
            this.lvwGroupEduTopic.Size = new System.Drawing.Size(288, 21);
            this.lvwGroupEduTopic.TabIndex = 4;
            this.lvwGroupEduTopic.TabStop = false;
            this.lvwGroupEduTopic.UseCompatibleStateImageBehavior = false;
            this.lvwGroupEduTopic.View = System.Windows.Forms.View.Details;
            // 
            // lblGroupEduStatus
            // 
            this.lblGroupEduStatus.AutoSize = true;
            this.lblGroupEduStatus.Location = new System.Drawing.Point(496, 398);
            this.lblGroupEduStatus.Name = "lblGroupEduStatus";
            this.lblGroupEduStatus.Size = new System.Drawing.Size(37, 13);
            this.lblGroupEduStatus.TabIndex = 20;
            this.lblGroupEduStatus.Text = "Status";
            this.lblGroupEduStatus.Visible = false;
            // 
            // lblGroupEduCPT
            // 
            this.lblGroupEduCPT.AutoSize = true;
            this.lblGroupEduCPT.Location = new System.Drawing.Point(470, 336);
            this.lblGroupEduCPT.Name = "lblGroupEduCPT";
            this.lblGroupEduCPT.Size = new System.Drawing.Size(56, 13);
            this.lblGroupEduCPT.TabIndex = 17;
            this.lblGroupEduCPT.Text = "CPT Code";
            this.lblGroupEduCPT.Visible = false;
            // 
            // lblGroupEduComment
            // 
            this.lblGroupEduComment.AutoSize = true;
            this.lblGroupEduComment.Location = new System.Drawing.Point(3, 425);
            this.lblGroupEduComment.Name = "lblGroupEduComment";
            this.lblGroupEduComment.Size = new System.Drawing.Size(51, 13);
            this.lblGroupEduComment.TabIndex = 22;
            this.lblGroupEduComment.Text = "Comment";
            // 
            // lblGroupEduGoal
            // 
            this.lblGroupEduGoal.AutoSize = true;
            this.lblGroupEduGoal.Location = new System.Drawing.Point(6, 462);
            this.lblGroupEduGoal.Name = "lblGroupEduGoal";
            this.lblGroupEduGoal.Size = new System.Drawing.Size(29, 13);
            this.lblGroupEduGoal.TabIndex = 19;
            this.lblGroupEduGoal.Text = "Goal";
            this.lblGroupEduGoal.Visible = false;
            // 
            // lblGroupEduLevelofUnderstanding
            // 
            this.lblGroupEduLevelofUnderstanding.AutoSize = true;
            this.lblGroupEduLevelofUnderstanding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupEduLevelofUnderstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEduLevelofUnderstanding.Location = new System.Drawing.Point(4, 395);
            this.lblGroupEduLevelofUnderstanding.Name = "lblGroupEduLevelofUnderstanding";
            this.lblGroupEduLevelofUnderstanding.Size = new System.Drawing.Size(139, 13);
            this.lblGroupEduLevelofUnderstanding.TabIndex = 24;
            this.lblGroupEduLevelofUnderstanding.Text = "Level of Understanding";
            // 
            // lblGroupEduTime
            // 
            this.lblGroupEduTime.AutoSize = true;
            this.lblGroupEduTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupEduTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEduTime.Location = new System.Drawing.Point(6, 363);
            this.lblGroupEduTime.Name = "lblGroupEduTime";
            this.lblGroupEduTime.Size = new System.Drawing.Size(34, 13);
            this.lblGroupEduTime.TabIndex = 21;
            this.lblGroupEduTime.Text = "Time";
            // 
            // lblGroupEduTopic
            // 
            this.lblGroupEduTopic.AutoSize = true;
            this.lblGroupEduTopic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupEduTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEduTopic.Location = new System.Drawing.Point(6, 332);
            this.lblGroupEduTopic.Name = "lblGroupEduTopic";
            this.lblGroupEduTopic.Size = new System.Drawing.Size(100, 13);
            this.lblGroupEduTopic.TabIndex = 15;
            this.lblGroupEduTopic.Text = "Education Topic";
            // 
            // cmdGroupEducationEdit
            // 
            this.cmdGroupEducationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupEducationEdit.Enabled = false;
            this.cmdGroupEducationEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdGroupEducationEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupEducationEdit.Location = new System.Drawing.Point(699, 45);
            this.cmdGroupEducationEdit.Name = "cmdGroupEducationEdit";
            this.cmdGroupEducationEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdGroupEducationEdit.TabIndex = 2;
            this.cmdGroupEducationEdit.Text = "Edit";
            this.cmdGroupEducationEdit.UseVisualStyleBackColor = true;
            this.cmdGroupEducationEdit.Click += new System.EventHandler(this.cmdGroupEducationEdit_Click);
            // 
            // cmdGroupEducationDelete
            // 
            this.cmdGroupEducationDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupEducationDelete.Enabled = false;
            this.cmdGroupEducationDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupEducationDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupEducationDelete.Location = new System.Drawing.Point(699, 72);
            this.cmdGroupEducationDelete.Name = "cmdGroupEducationDelete";
            this.cmdGroupEducationDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdGroupEducationDelete.TabIndex = 3;
            this.cmdGroupEducationDelete.Text = "Delete";
            this.cmdGroupEducationDelete.UseVisualStyleBackColor = true;
            this.cmdGroupEducationDelete.Click += new System.EventHandler(this.cmdGroupEducationDelete_Click);
            // 
            // cmdGroupEducationAdd
            // 
            this.cmdGroupEducationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupEducationAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdGroupEducationAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupEducationAdd.Location = new System.Drawing.Point(699, 18);
            this.cmdGroupEducationAdd.Name = "cmdGroupEducationAdd";
            this.cmdGroupEducationAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdGroupEducationAdd.TabIndex = 1;
            this.cmdGroupEducationAdd.Text = "Add";
            this.cmdGroupEducationAdd.UseVisualStyleBackColor = true;
            this.cmdGroupEducationAdd.Click += new System.EventHandler(this.cmdGroupEducationAdd_Click);
            // 
            // lvwGroupEducation
            // 
            this.lvwGroupEducation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwGroupEducation.FullRowSelect = true;
            this.lvwGroupEducation.GridLines = true;
            this.lvwGroupEducation.Location = new System.Drawing.Point(7, 19);
            this.lvwGroupEducation.MultiSelect = false;
            this.lvwGroupEducation.Name = "lvwGroupEducation";
            this.lvwGroupEducation.Size = new System.Drawing.Size(682, 280);
            this.lvwGroupEducation.TabIndex = 0;
            this.lvwGroupEducation.UseCompatibleStateImageBehavior = false;
            this.lvwGroupEducation.View = System.Windows.Forms.View.Details;
            this.lvwGroupEducation.SelectedIndexChanged += new System.EventHandler(this.lvwGroupEducation_SelectedIndexChanged);
            // 
            // tbpPatients
            // 
            this.tbpPatients.BackColor = System.Drawing.Color.Transparent;
            this.tbpPatients.Controls.Add(this.cmdGroupDeletePatients);
            this.tbpPatients.Controls.Add(this.cmdGroupAddPatients);
            this.tbpPatients.Controls.Add(this.gbGroupPatients);
            this.tbpPatients.Location = new System.Drawing.Point(4, 22);
            this.tbpPatients.Name = "tbpPatients";
            this.tbpPatients.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPatients.Size = new System.Drawing.Size(800, 488);
            this.tbpPatients.TabIndex = 1;
            this.tbpPatients.Text = "Patients";
            this.tbpPatients.UseVisualStyleBackColor = true;
            // 
            // cmdGroupDeletePatients
            // 
            this.cmdGroupDeletePatients.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupDeletePatients.Enabled = false;
            this.cmdGroupDeletePatients.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupDeletePatients.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupDeletePatients.Location = new System.Drawing.Point(718, 52);
            this.cmdGroupDeletePatients.Name = "cmdGroupDeletePatients";
            this.cmdGroupDeletePatients.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupDeletePatients.TabIndex = 2;
            this.cmdGroupDeletePatients.Text = "Delete";
            this.cmdGroupDeletePatients.UseVisualStyleBackColor = true;
            this.cmdGroupDeletePatients.Click += new System.EventHandler(this.cmdGroupDeletePatients_Click);
            // 
            // cmdGroupAddPatients
            // 
            this.cmdGroupAddPatients.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupAddPatients.Enabled = false;
            this.cmdGroupAddPatients.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdGroupAddPatients.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupAddPatients.Location = new System.Drawing.Point(718, 19);
            this.cmdGroupAddPatients.Name = "cmdGroupAddPatients";
            this.cmdGroupAddPatients.Size = new System.Drawing.Size(77, 25);
            this.cmdGroupAddPatients.TabIndex = 1;
            this.cmdGroupAddPatients.Text = "Add";
            this.cmdGroupAddPatients.UseVisualStyleBackColor = true;
            this.cmdGroupAddPatients.Click += new System.EventHandler(this.cmdGroupAddPatients_Click);
            // 
            // gbGroupPatients
            // 
            this.gbGroupPatients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGroupPatients.Controls.Add(this.lvwGroupPatients);
            this.gbGroupPatients.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPatients.Location = new System.Drawing.Point(3, 3);
            this.gbGroupPatients.Name = "gbGroupPatients";
            this.gbGroupPatients.Size = new System.Drawing.Size(711, 479);
            this.gbGroupPatients.TabIndex = 0;
            this.gbGroupPatients.TabStop = false;
            this.gbGroupPatients.Text = "Patients";
            // 
            // lvwGroupPatients
            // 
            this.lvwGroupPatients.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwGroupPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwGroupPatients.FullRowSelect = true;
            this.lvwGroupPatients.GridLines = true;
            this.lvwGroupPatients.Location = new System.Drawing.Point(3, 16);
            this.lvwGroupPatients.MultiSelect = false;
            this.lvwGroupPatients.Name = "lvwGroupPatients";
            this.lvwGroupPatients.Size = new System.Drawing.Size(705, 460);
            this.lvwGroupPatients.TabIndex = 0;
            this.lvwGroupPatients.TabStop = false;
            this.lvwGroupPatients.UseCompatibleStateImageBehavior = false;
            this.lvwGroupPatients.View = System.Windows.Forms.View.Details;
            // 
            // tbpPatientData
            // 
            this.tbpPatientData.BackColor = System.Drawing.Color.Transparent;
            this.tbpPatientData.Controls.Add(this.txtVisitFlag);
            this.tbpPatientData.Controls.Add(this.lblVisitFlag);
            this.tbpPatientData.Controls.Add(this.PatientDataCPTCodesGroup);
            this.tbpPatientData.Controls.Add(this.cmdGroupPatientDataCancel);
            this.tbpPatientData.Controls.Add(this.cmdGroupPatientDataOK);
            this.tbpPatientData.Controls.Add(this.txtTimeinGroup);
            this.tbpPatientData.Controls.Add(this.lblTimeinGroup);
            this.tbpPatientData.Controls.Add(this.gbGroupPatientDataPat);
            this.tbpPatientData.Controls.Add(this.gbGroupPatientDataSOAP);
            this.tbpPatientData.Controls.Add(this.gbGroupPatientDataPOV);
            this.tbpPatientData.Controls.Add(this.gbGroupPatientDataComment);
            this.tbpPatientData.Location = new System.Drawing.Point(4, 22);
            this.tbpPatientData.Name = "tbpPatientData";
            this.tbpPatientData.Size = new System.Drawing.Size(800, 488);
            this.tbpPatientData.TabIndex = 2;
            this.tbpPatientData.Text = "Patient Data";
            this.tbpPatientData.UseVisualStyleBackColor = true;
            // 
            // txtVisitFlag
            // 
            this.txtVisitFlag.ContextMenuStrip = this.ctxEmpty;
            this.txtVisitFlag.Enabled = false;
            this.txtVisitFlag.Location = new System.Drawing.Point(226, 462);
            this.txtVisitFlag.MaxLength = 3;
            this.txtVisitFlag.Name = "txtVisitFlag";
            this.txtVisitFlag.ShortcutsEnabled = false;
            this.txtVisitFlag.Size = new System.Drawing.Size(31, 20);
            this.txtVisitFlag.TabIndex = 23;
            // 
            // lblVisitFlag
            // 
            this.lblVisitFlag.AutoSize = true;
            this.lblVisitFlag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblVisitFlag.Location = new System.Drawing.Point(171, 465);
            this.lblVisitFlag.Name = "lblVisitFlag";
            this.lblVisitFlag.Size = new System.Drawing.Size(49, 13);
            this.lblVisitFlag.TabIndex = 24;
            this.lblVisitFlag.Text = "Visit Flag";
            // 
            // PatientDataCPTCodesGroup
            // 
            this.PatientDataCPTCodesGroup.Controls.Add(this.PatientDataCPTCodesDelete);
            this.PatientDataCPTCodesGroup.Controls.Add(this.PatientDataCPTCodesAdd);
            this.PatientDataCPTCodesGroup.Controls.Add(this.PatientDataCPTCodes);
            this.PatientDataCPTCodesGroup.Enabled = false;
            this.PatientDataCPTCodesGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PatientDataCPTCodesGroup.Location = new System.Drawing.Point(3, 372);
            this.PatientDataCPTCodesGroup.Name = "PatientDataCPTCodesGroup";
            this.PatientDataCPTCodesGroup.Size = new System.Drawing.Size(792, 84);
            this.PatientDataCPTCodesGroup.TabIndex = 22;
            this.PatientDataCPTCodesGroup.TabStop = false;
            this.PatientDataCPTCodesGroup.Text = "CPT Code(s)";
            // 
            // PatientDataCPTCodesDelete
            // 
            this.PatientDataCPTCodesDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientDataCPTCodesDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.PatientDataCPTCodesDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PatientDataCPTCodesDelete.Location = new System.Drawing.Point(707, 52);
            this.PatientDataCPTCodesDelete.Name = "PatientDataCPTCodesDelete";
            this.PatientDataCPTCodesDelete.Size = new System.Drawing.Size(77, 25);
            this.PatientDataCPTCodesDelete.TabIndex = 2;
            this.PatientDataCPTCodesDelete.Text = "Delete";
            this.PatientDataCPTCodesDelete.UseVisualStyleBackColor = true;
            this.PatientDataCPTCodesDelete.Click += new System.EventHandler(this.PatientDataCPTCodesDelete_Click);
            // 
            // PatientDataCPTCodesAdd
            // 
            this.PatientDataCPTCodesAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientDataCPTCodesAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.PatientDataCPTCodesAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PatientDataCPTCodesAdd.Location = new System.Drawing.Point(707, 19);
            this.PatientDataCPTCodesAdd.Name = "PatientDataCPTCodesAdd";
            this.PatientDataCPTCodesAdd.Size = new System.Drawing.Size(77, 25);
            this.PatientDataCPTCodesAdd.TabIndex = 1;
            this.PatientDataCPTCodesAdd.Text = "Add";
            this.PatientDataCPTCodesAdd.UseVisualStyleBackColor = true;
            this.PatientDataCPTCodesAdd.Click += new System.EventHandler(this.PatientDataCPTCodesAdd_Click);
            // 
            // PatientDataCPTCodes
            // 
            this.PatientDataCPTCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PatientDataCPTCodes.FullRowSelect = true;
            this.PatientDataCPTCodes.GridLines = true;
            this.PatientDataCPTCodes.Location = new System.Drawing.Point(6, 19);
            this.PatientDataCPTCodes.MultiSelect = false;
            this.PatientDataCPTCodes.Name = "PatientDataCPTCodes";
            this.PatientDataCPTCodes.Size = new System.Drawing.Size(691, 59);
            this.PatientDataCPTCodes.TabIndex = 0;
            this.PatientDataCPTCodes.UseCompatibleStateImageBehavior = false;
            this.PatientDataCPTCodes.View = System.Windows.Forms.View.Details;
            this.PatientDataCPTCodes.SelectedIndexChanged += new System.EventHandler(this.PatientDataCPTCodes_SelectedIndexChanged);
            // 
            // cmdGroupPatientDataCancel
            // 
            this.cmdGroupPatientDataCancel.Enabled = false;
            this.cmdGroupPatientDataCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupPatientDataCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPatientDataCancel.Location = new System.Drawing.Point(715, 462);
            this.cmdGroupPatientDataCancel.Name = "cmdGroupPatientDataCancel";
            this.cmdGroupPatientDataCancel.Size = new System.Drawing.Size(80, 23);
            this.cmdGroupPatientDataCancel.TabIndex = 6;
            this.cmdGroupPatientDataCancel.Text = "Cancel";
            this.cmdGroupPatientDataCancel.UseVisualStyleBackColor = true;
            this.cmdGroupPatientDataCancel.Click += new System.EventHandler(this.cmdPatientDataCancel_Click);
            // 
            // cmdGroupPatientDataOK
            // 
            this.cmdGroupPatientDataOK.Enabled = false;
            this.cmdGroupPatientDataOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdGroupPatientDataOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPatientDataOK.Location = new System.Drawing.Point(622, 462);
            this.cmdGroupPatientDataOK.Name = "cmdGroupPatientDataOK";
            this.cmdGroupPatientDataOK.Size = new System.Drawing.Size(80, 23);
            this.cmdGroupPatientDataOK.TabIndex = 5;
            this.cmdGroupPatientDataOK.Text = "OK";
            this.cmdGroupPatientDataOK.UseVisualStyleBackColor = true;
            this.cmdGroupPatientDataOK.Click += new System.EventHandler(this.cmdPatientDataOK_Click);
            // 
            // txtTimeinGroup
            // 
            this.txtTimeinGroup.ContextMenuStrip = this.ctxEmpty;
            this.txtTimeinGroup.Enabled = false;
            this.txtTimeinGroup.Location = new System.Drawing.Point(101, 462);
            this.txtTimeinGroup.Name = "txtTimeinGroup";
            this.txtTimeinGroup.ShortcutsEnabled = false;
            this.txtTimeinGroup.Size = new System.Drawing.Size(46, 20);
            this.txtTimeinGroup.TabIndex = 4;
            this.txtTimeinGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeinGroup_KeyPress);
            // 
            // lblTimeinGroup
            // 
            this.lblTimeinGroup.AutoSize = true;
            this.lblTimeinGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeinGroup.Location = new System.Drawing.Point(8, 465);
            this.lblTimeinGroup.Name = "lblTimeinGroup";
            this.lblTimeinGroup.Size = new System.Drawing.Size(87, 13);
            this.lblTimeinGroup.TabIndex = 7;
            this.lblTimeinGroup.Text = "Time In Group";
            // 
            // gbGroupPatientDataPat
            // 
            this.gbGroupPatientDataPat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGroupPatientDataPat.Controls.Add(this.lvwGroupPatientDataPat);
            this.gbGroupPatientDataPat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPatientDataPat.Location = new System.Drawing.Point(3, 3);
            this.gbGroupPatientDataPat.Name = "gbGroupPatientDataPat";
            this.gbGroupPatientDataPat.Size = new System.Drawing.Size(792, 101);
            this.gbGroupPatientDataPat.TabIndex = 0;
            this.gbGroupPatientDataPat.TabStop = false;
            this.gbGroupPatientDataPat.Text = "Patients";
            this.tltGroup.SetToolTip(this.gbGroupPatientDataPat, "Data for individual group members");
            // 
            // lvwGroupPatientDataPat
            // 
            this.lvwGroupPatientDataPat.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwGroupPatientDataPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwGroupPatientDataPat.FullRowSelect = true;
            this.lvwGroupPatientDataPat.GridLines = true;
            this.lvwGroupPatientDataPat.HideSelection = false;
            this.lvwGroupPatientDataPat.Location = new System.Drawing.Point(3, 16);
            this.lvwGroupPatientDataPat.MultiSelect = false;
            this.lvwGroupPatientDataPat.Name = "lvwGroupPatientDataPat";
            this.lvwGroupPatientDataPat.Size = new System.Drawing.Size(786, 82);
            this.lvwGroupPatientDataPat.TabIndex = 0;
            this.lvwGroupPatientDataPat.UseCompatibleStateImageBehavior = false;
            this.lvwGroupPatientDataPat.View = System.Windows.Forms.View.Details;
            this.lvwGroupPatientDataPat.SelectedIndexChanged += new System.EventHandler(this.lvwGroupPatientDataPat_SelectedIndexChanged);
            this.lvwGroupPatientDataPat.DoubleClick += new System.EventHandler(this.lvwGroupPatientDataPat_DoubleClick);
            // 
            // gbGroupPatientDataSOAP
            // 
            this.gbGroupPatientDataSOAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGroupPatientDataSOAP.Controls.Add(this.rtbGroupPatientDataSOAP);
            this.gbGroupPatientDataSOAP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPatientDataSOAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGroupPatientDataSOAP.Location = new System.Drawing.Point(2, 215);
            this.gbGroupPatientDataSOAP.Name = "gbGroupPatientDataSOAP";
            this.gbGroupPatientDataSOAP.Size = new System.Drawing.Size(795, 82);
            this.gbGroupPatientDataSOAP.TabIndex = 2;
            this.gbGroupPatientDataSOAP.TabStop = false;
            this.gbGroupPatientDataSOAP.Text = "Standard Group Note";
            // 
            // rtbGroupPatientDataSOAP
            // 
            this.rtbGroupPatientDataSOAP.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbGroupPatientDataSOAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbGroupPatientDataSOAP.Location = new System.Drawing.Point(3, 16);
            this.rtbGroupPatientDataSOAP.Name = "rtbGroupPatientDataSOAP";
            this.rtbGroupPatientDataSOAP.Size = new System.Drawing.Size(789, 63);
            this.rtbGroupPatientDataSOAP.TabIndex = 0;
            this.rtbGroupPatientDataSOAP.Text = "";
            // 
            // gbGroupPatientDataPOV
            // 
            this.gbGroupPatientDataPOV.Controls.Add(this.cmdGroupPatientDataPOVEdit);
            this.gbGroupPatientDataPOV.Controls.Add(this.cmdGroupPatientDataPOVDelete);
            this.gbGroupPatientDataPOV.Controls.Add(this.cmdGroupPatientDataPOVAdd);
            this.gbGroupPatientDataPOV.Controls.Add(this.lvwGroupPatientDataPOV);
            this.gbGroupPatientDataPOV.Enabled = false;
            this.gbGroupPatientDataPOV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPatientDataPOV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGroupPatientDataPOV.Location = new System.Drawing.Point(3, 107);
            this.gbGroupPatientDataPOV.Name = "gbGroupPatientDataPOV";
            this.gbGroupPatientDataPOV.Size = new System.Drawing.Size(789, 102);
            this.gbGroupPatientDataPOV.TabIndex = 1;
            this.gbGroupPatientDataPOV.TabStop = false;
            this.gbGroupPatientDataPOV.Text = "Purpose of Visit - POV (Diagnosis or Problem Code)";
            // 
            // cmdGroupPatientDataPOVEdit
            // 
            this.cmdGroupPatientDataPOVEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupPatientDataPOVEdit.Enabled = false;
            this.cmdGroupPatientDataPOVEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdGroupPatientDataPOVEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPatientDataPOVEdit.Location = new System.Drawing.Point(706, 46);
            this.cmdGroupPatientDataPOVEdit.Name = "cmdGroupPatientDataPOVEdit";
            this.cmdGroupPatientDataPOVEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdGroupPatientDataPOVEdit.TabIndex = 2;
            this.cmdGroupPatientDataPOVEdit.Text = "Edit";
            this.cmdGroupPatientDataPOVEdit.UseVisualStyleBackColor = true;
            this.cmdGroupPatientDataPOVEdit.Click += new System.EventHandler(this.cmdGroupPatientDataPOVEdit_Click);
            // 
            // cmdGroupPatientDataPOVDelete
            // 
            this.cmdGroupPatientDataPOVDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupPatientDataPOVDelete.Enabled = false;
            this.cmdGroupPatientDataPOVDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupPatientDataPOVDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPatientDataPOVDelete.Location = new System.Drawing.Point(706, 73);
            this.cmdGroupPatientDataPOVDelete.Name = "cmdGroupPatientDataPOVDelete";
            this.cmdGroupPatientDataPOVDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdGroupPatientDataPOVDelete.TabIndex = 3;
            this.cmdGroupPatientDataPOVDelete.Text = "Delete";
            this.cmdGroupPatientDataPOVDelete.UseVisualStyleBackColor = true;
            this.cmdGroupPatientDataPOVDelete.Click += new System.EventHandler(this.cmdGroupPatientDataPOVDelete_Click);
            // 
            // cmdGroupPatientDataPOVAdd
            // 
            this.cmdGroupPatientDataPOVAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupPatientDataPOVAdd.Enabled = false;
            this.cmdGroupPatientDataPOVAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdGroupPatientDataPOVAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPatientDataPOVAdd.Location = new System.Drawing.Point(706, 19);
            this.cmdGroupPatientDataPOVAdd.Name = "cmdGroupPatientDataPOVAdd";
            this.cmdGroupPatientDataPOVAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdGroupPatientDataPOVAdd.TabIndex = 1;
            this.cmdGroupPatientDataPOVAdd.Text = "Add";
            this.cmdGroupPatientDataPOVAdd.UseVisualStyleBackColor = true;
            this.cmdGroupPatientDataPOVAdd.Click += new System.EventHandler(this.cmdGroupPatientDataPOVAdd_Click);
            // 
            // lvwGroupPatientDataPOV
            // 
            this.lvwGroupPatientDataPOV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwGroupPatientDataPOV.FullRowSelect = true;
            this.lvwGroupPatientDataPOV.GridLines = true;
            this.lvwGroupPatientDataPOV.Location = new System.Drawing.Point(7, 19);
            this.lvwGroupPatientDataPOV.MultiSelect = false;
            this.lvwGroupPatientDataPOV.Name = "lvwGroupPatientDataPOV";
            this.lvwGroupPatientDataPOV.Size = new System.Drawing.Size(691, 76);
            this.lvwGroupPatientDataPOV.TabIndex = 0;
            this.lvwGroupPatientDataPOV.UseCompatibleStateImageBehavior = false;
            this.lvwGroupPatientDataPOV.View = System.Windows.Forms.View.Details;
            this.lvwGroupPatientDataPOV.SelectedIndexChanged += new System.EventHandler(this.lvwGroupPatientDataPOV_SelectedIndexChanged);
            // 
            // gbGroupPatientDataComment
            // 
            this.gbGroupPatientDataComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGroupPatientDataComment.Controls.Add(this.rtbGroupPatientDataComment);
            this.gbGroupPatientDataComment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupPatientDataComment.Location = new System.Drawing.Point(2, 300);
            this.gbGroupPatientDataComment.Name = "gbGroupPatientDataComment";
            this.gbGroupPatientDataComment.Size = new System.Drawing.Size(795, 70);
            this.gbGroupPatientDataComment.TabIndex = 3;
            this.gbGroupPatientDataComment.TabStop = false;
            this.gbGroupPatientDataComment.Text = "Comment/Next Appointment";
            // 
            // rtbGroupPatientDataComment
            // 
            this.rtbGroupPatientDataComment.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbGroupPatientDataComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbGroupPatientDataComment.Location = new System.Drawing.Point(3, 16);
            this.rtbGroupPatientDataComment.Name = "rtbGroupPatientDataComment";
            this.rtbGroupPatientDataComment.Size = new System.Drawing.Size(789, 51);
            this.rtbGroupPatientDataComment.TabIndex = 1;
            this.rtbGroupPatientDataComment.Text = "";
            // 
            // gbGroupEncounterInfo
            // 
            this.gbGroupEncounterInfo.Controls.Add(this.dtpGroupEncDt);
            this.gbGroupEncounterInfo.Controls.Add(this.txtGroupName);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupName);
            this.gbGroupEncounterInfo.Controls.Add(this.cmdGroupEncLoc);
            this.gbGroupEncounterInfo.Controls.Add(this.cmdGroupClinic);
            this.gbGroupEncounterInfo.Controls.Add(this.cmdGroupPP);
            this.gbGroupEncounterInfo.Controls.Add(this.lvwGroupPP);
            this.gbGroupEncounterInfo.Controls.Add(this.lvwGroupEncLoc);
            this.gbGroupEncounterInfo.Controls.Add(this.lvwGroupClinic);
            this.gbGroupEncounterInfo.Controls.Add(this.cbGroupProgram);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupEncLoc);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupEncDt);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupClinic);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupProgram);
            this.gbGroupEncounterInfo.Controls.Add(this.lblGroupPP);
            this.gbGroupEncounterInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGroupEncounterInfo.Enabled = false;
            this.gbGroupEncounterInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbGroupEncounterInfo.Location = new System.Drawing.Point(0, 0);
            this.gbGroupEncounterInfo.Name = "gbGroupEncounterInfo";
            this.gbGroupEncounterInfo.Size = new System.Drawing.Size(814, 121);
            this.gbGroupEncounterInfo.TabIndex = 0;
            this.gbGroupEncounterInfo.TabStop = false;
            this.gbGroupEncounterInfo.Text = "Group Encounter Information";
            // 
            // dtpGroupEncDt
            // 
            this.dtpGroupEncDt.CustomFormat = "dddd, MMMM dd, yyyy   hh:mm tt";
            this.dtpGroupEncDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGroupEncDt.Location = new System.Drawing.Point(544, 31);
            this.dtpGroupEncDt.Name = "dtpGroupEncDt";
            this.dtpGroupEncDt.Size = new System.Drawing.Size(259, 20);
            this.dtpGroupEncDt.TabIndex = 1;
            // 
            // txtGroupName
            // 
            this.txtGroupName.ContextMenuStrip = this.ctxEmpty;
            this.txtGroupName.Location = new System.Drawing.Point(545, 93);
            this.txtGroupName.MaxLength = 30;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(258, 20);
            this.txtGroupName.TabIndex = 5;
            this.tltGroup.SetToolTip(this.txtGroupName, "User defined name");
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.Location = new System.Drawing.Point(409, 96);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(77, 13);
            this.lblGroupName.TabIndex = 15;
            this.lblGroupName.Text = "Group Name";
            // 
            // cmdGroupEncLoc
            // 
            this.cmdGroupEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupEncLoc.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupEncLoc.Location = new System.Drawing.Point(784, 60);
            this.cmdGroupEncLoc.Name = "cmdGroupEncLoc";
            this.cmdGroupEncLoc.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupEncLoc.TabIndex = 3;
            this.cmdGroupEncLoc.UseVisualStyleBackColor = true;
            this.cmdGroupEncLoc.Click += new System.EventHandler(this.cmdGroupEncLoc_Click);
            // 
            // cmdGroupClinic
            // 
            this.cmdGroupClinic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupClinic.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupClinic.Location = new System.Drawing.Point(380, 93);
            this.cmdGroupClinic.Name = "cmdGroupClinic";
            this.cmdGroupClinic.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupClinic.TabIndex = 4;
            this.cmdGroupClinic.UseVisualStyleBackColor = true;
            this.cmdGroupClinic.Click += new System.EventHandler(this.cmdGroupClinic_Click);
            // 
            // cmdGroupPP
            // 
            this.cmdGroupPP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroupPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroupPP.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdGroupPP.Location = new System.Drawing.Point(380, 31);
            this.cmdGroupPP.Name = "cmdGroupPP";
            this.cmdGroupPP.Size = new System.Drawing.Size(19, 21);
            this.cmdGroupPP.TabIndex = 0;
            this.cmdGroupPP.UseVisualStyleBackColor = true;
            this.cmdGroupPP.Click += new System.EventHandler(this.cmdGroupPP_Click);
            // 
            // lvwGroupPP
            // 
            this.lvwGroupPP.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupPP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupPP.Location = new System.Drawing.Point(140, 31);
            this.lvwGroupPP.MultiSelect = false;
            this.lvwGroupPP.Name = "lvwGroupPP";
            this.lvwGroupPP.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupPP.TabIndex = 0;
            this.lvwGroupPP.TabStop = false;
            this.lvwGroupPP.UseCompatibleStateImageBehavior = false;
            this.lvwGroupPP.View = System.Windows.Forms.View.Details;
            // 
            // lvwGroupEncLoc
            // 
            this.lvwGroupEncLoc.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupEncLoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupEncLoc.Location = new System.Drawing.Point(544, 60);
            this.lvwGroupEncLoc.MultiSelect = false;
            this.lvwGroupEncLoc.Name = "lvwGroupEncLoc";
            this.lvwGroupEncLoc.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupEncLoc.TabIndex = 10;
            this.lvwGroupEncLoc.TabStop = false;
            this.lvwGroupEncLoc.UseCompatibleStateImageBehavior = false;
            this.lvwGroupEncLoc.View = System.Windows.Forms.View.Details;
            // 
            // lvwGroupClinic
            // 
            this.lvwGroupClinic.ContextMenuStrip = this.ctxDelete;
            this.lvwGroupClinic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwGroupClinic.Location = new System.Drawing.Point(140, 93);
            this.lvwGroupClinic.MultiSelect = false;
            this.lvwGroupClinic.Name = "lvwGroupClinic";
            this.lvwGroupClinic.Size = new System.Drawing.Size(243, 21);
            this.lvwGroupClinic.TabIndex = 6;
            this.lvwGroupClinic.TabStop = false;
            this.lvwGroupClinic.UseCompatibleStateImageBehavior = false;
            this.lvwGroupClinic.View = System.Windows.Forms.View.Details;
            // 
            // cbGroupProgram
            // 
            this.cbGroupProgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbGroupProgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbGroupProgram.FormattingEnabled = true;
            this.cbGroupProgram.Location = new System.Drawing.Point(140, 61);
            this.cbGroupProgram.Name = "cbGroupProgram";
            this.cbGroupProgram.Size = new System.Drawing.Size(259, 21);
            this.cbGroupProgram.TabIndex = 2;
            this.cbGroupProgram.SelectedIndexChanged += new System.EventHandler(this.cbGroupProgram_SelectedIndexChanged);
            // 
            // lblGroupEncLoc
            // 
            this.lblGroupEncLoc.AutoSize = true;
            this.lblGroupEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEncLoc.Location = new System.Drawing.Point(409, 64);
            this.lblGroupEncLoc.Name = "lblGroupEncLoc";
            this.lblGroupEncLoc.Size = new System.Drawing.Size(118, 13);
            this.lblGroupEncLoc.TabIndex = 21;
            this.lblGroupEncLoc.Text = "Encounter Location";
            // 
            // lblGroupEncDt
            // 
            this.lblGroupEncDt.AutoSize = true;
            this.lblGroupEncDt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupEncDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupEncDt.Location = new System.Drawing.Point(409, 35);
            this.lblGroupEncDt.Name = "lblGroupEncDt";
            this.lblGroupEncDt.Size = new System.Drawing.Size(129, 13);
            this.lblGroupEncDt.TabIndex = 12;
            this.lblGroupEncDt.Text = "Encounter Date/Time";
            // 
            // lblGroupClinic
            // 
            this.lblGroupClinic.AutoSize = true;
            this.lblGroupClinic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupClinic.Location = new System.Drawing.Point(5, 97);
            this.lblGroupClinic.Name = "lblGroupClinic";
            this.lblGroupClinic.Size = new System.Drawing.Size(38, 13);
            this.lblGroupClinic.TabIndex = 17;
            this.lblGroupClinic.Text = "Clinic";
            // 
            // lblGroupProgram
            // 
            this.lblGroupProgram.AutoSize = true;
            this.lblGroupProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupProgram.Location = new System.Drawing.Point(5, 67);
            this.lblGroupProgram.Name = "lblGroupProgram";
            this.lblGroupProgram.Size = new System.Drawing.Size(53, 13);
            this.lblGroupProgram.TabIndex = 13;
            this.lblGroupProgram.Text = "Program";
            this.lblGroupProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroupPP
            // 
            this.lblGroupPP.AutoSize = true;
            this.lblGroupPP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGroupPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupPP.Location = new System.Drawing.Point(6, 35);
            this.lblGroupPP.Name = "lblGroupPP";
            this.lblGroupPP.Size = new System.Drawing.Size(99, 13);
            this.lblGroupPP.TabIndex = 11;
            this.lblGroupPP.Text = "Primary Provider";
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 687);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(814, 22);
            this.ssStatus.TabIndex = 33;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(799, 17);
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
            // tltGroup
            // 
            this.tltGroup.AutomaticDelay = 300;
            this.tltGroup.ShowAlways = true;
            // 
            // cmdGroupHelp
            // 
            this.cmdGroupHelp.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.Help;
            this.cmdGroupHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupHelp.Location = new System.Drawing.Point(7, 659);
            this.cmdGroupHelp.Name = "cmdGroupHelp";
            this.cmdGroupHelp.Size = new System.Drawing.Size(75, 23);
            this.cmdGroupHelp.TabIndex = 4;
            this.cmdGroupHelp.Text = "Help";
            this.cmdGroupHelp.UseVisualStyleBackColor = true;
            this.cmdGroupHelp.Click += new System.EventHandler(this.cmdGroupHelp_Click);
            // 
            // cmdGroupSave
            // 
            this.cmdGroupSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupSave.Enabled = false;
            this.cmdGroupSave.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.saveHS;
            this.cmdGroupSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupSave.Location = new System.Drawing.Point(649, 660);
            this.cmdGroupSave.Name = "cmdGroupSave";
            this.cmdGroupSave.Size = new System.Drawing.Size(75, 23);
            this.cmdGroupSave.TabIndex = 2;
            this.cmdGroupSave.Text = "Save";
            this.cmdGroupSave.UseVisualStyleBackColor = true;
            this.cmdGroupSave.Click += new System.EventHandler(this.cmdGroupSave_Click);
            // 
            // cmdGroupClose
            // 
            this.cmdGroupClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupClose.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdGroupClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupClose.Location = new System.Drawing.Point(730, 660);
            this.cmdGroupClose.Name = "cmdGroupClose";
            this.cmdGroupClose.Size = new System.Drawing.Size(75, 23);
            this.cmdGroupClose.TabIndex = 3;
            this.cmdGroupClose.Text = "Close";
            this.cmdGroupClose.UseVisualStyleBackColor = true;
            this.cmdGroupClose.Click += new System.EventHandler(this.cmdGroupClose_Click);
            // 
            // hlpBh
            // 
            this.hlpBh.HelpNamespace = "C:\\Users\\devuser\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.BehavioralHealt" +
    "hC\\RPMS_Behavioral_Health_System_4.0.chm";
            // 
            // frmGroupDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 709);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.cmdGroupHelp);
            this.Controls.Add(this.cmdGroupSave);
            this.Controls.Add(this.cmdGroupClose);
            this.Controls.Add(this.gbTab);
            this.Controls.Add(this.gbGroupEncounterInfo);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 0);
            this.Name = "frmGroupDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Group Encounter";
            this.Load += new System.EventHandler(this.frmGroupEntry_Load);
            this.gbTab.ResumeLayout(false);
            this.tcGroup.ResumeLayout(false);
            this.Activities.ResumeLayout(false);
            this.ActivityGroupBox.ResumeLayout(false);
            this.ActivityGroupBox.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.gbGroupCPT.ResumeLayout(false);
            this.tbpGroupData.ResumeLayout(false);
            this.gbChiefComplaint.ResumeLayout(false);
            this.gbChiefComplaint.PerformLayout();
            this.gbGroupSecondaryProviders.ResumeLayout(false);
            this.gbGroupSOAP.ResumeLayout(false);
            this.ctxCopyPaste.ResumeLayout(false);
            this.gbGroupPov.ResumeLayout(false);
            this.tbpGroupEducation.ResumeLayout(false);
            this.gbGroupEducation.ResumeLayout(false);
            this.gbGroupEducation.PerformLayout();
            this.tbpPatients.ResumeLayout(false);
            this.gbGroupPatients.ResumeLayout(false);
            this.tbpPatientData.ResumeLayout(false);
            this.tbpPatientData.PerformLayout();
            this.PatientDataCPTCodesGroup.ResumeLayout(false);
            this.gbGroupPatientDataPat.ResumeLayout(false);
            this.gbGroupPatientDataSOAP.ResumeLayout(false);
            this.gbGroupPatientDataPOV.ResumeLayout(false);
            this.gbGroupPatientDataComment.ResumeLayout(false);
            this.gbGroupEncounterInfo.ResumeLayout(false);
            this.gbGroupEncounterInfo.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
