/*
 * Builds the visit entry form's controls, tab pages and tree menus, and wires their events to
 * handler methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace GalvoZa.BehavioralHealthC
{
    public partial class frmVisitDataEntry : System.Windows.Forms.Form
    {
        #region INIT
        /// <summary>
        /// The debugger steps over this method, and layout stays suspended until every control is
        /// set up.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode TreeNode29 = new System.Windows.Forms.TreeNode("Rx Notes");
            System.Windows.Forms.TreeNode TreeNode30 = new System.Windows.Forms.TreeNode("Rx", new System.Windows.Forms.TreeNode[] { TreeNode29 });
            System.Windows.Forms.TreeNode TreeNode8 = new System.Windows.Forms.TreeNode("View by Visit Date");
            System.Windows.Forms.TreeNode TreeNode9 = new System.Windows.Forms.TreeNode("View by Lab Test");
            System.Windows.Forms.TreeNode TreeNode10 = new System.Windows.Forms.TreeNode("Graph");
            System.Windows.Forms.TreeNode TreeNode11 = new System.Windows.Forms.TreeNode("PCC Labs", new System.Windows.Forms.TreeNode[] { TreeNode8, TreeNode9, TreeNode10 });
            System.Windows.Forms.TreeNode TreeNode1 = new System.Windows.Forms.TreeNode("Patient Education");
            System.Windows.Forms.TreeNode TreeNode6 = new System.Windows.Forms.TreeNode("Health Factors");
            System.Windows.Forms.TreeNode TreeNode2 = new System.Windows.Forms.TreeNode("Screening");
            System.Windows.Forms.TreeNode TreeNode7 = new System.Windows.Forms.TreeNode("Wellness", new System.Windows.Forms.TreeNode[] { TreeNode1, TreeNode6, TreeNode2 });
            this.gbVisitInfo = new System.Windows.Forms.GroupBox();
            this.cmdTypeofContact = new System.Windows.Forms.Button();
            this.lvwTypeofContact = new System.Windows.Forms.ListView();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdComm = new System.Windows.Forms.Button();
            this.cmdEncLoc = new System.Windows.Forms.Button();
            this.cmdClinic = new System.Windows.Forms.Button();
            this.cmdPP = new System.Windows.Forms.Button();
            this.lvwPP = new System.Windows.Forms.ListView();
            this.lvwCommServ = new System.Windows.Forms.ListView();
            this.cbAppt = new System.Windows.Forms.ComboBox();
            this.lvwEncLoc = new System.Windows.Forms.ListView();
            this.dtpEncDt = new System.Windows.Forms.DateTimePicker();
            this.lvwClinic = new System.Windows.Forms.ListView();
            this.cbProgram = new System.Windows.Forms.ComboBox();
            this.lblComm = new System.Windows.Forms.Label();
            this.lblApptWi = new System.Windows.Forms.Label();
            this.lblEncLoc = new System.Windows.Forms.Label();
            this.lblEncDt = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblClinic = new System.Windows.Forms.Label();
            this.lblProgram = new System.Windows.Forms.Label();
            this.lblPP = new System.Windows.Forms.Label();
            this.gbTab = new System.Windows.Forms.GroupBox();
            this.tcVisit = new System.Windows.Forms.TabControl();
            this.dsm5 = new System.Windows.Forms.TabPage();
            this.dsmVgroup = new System.Windows.Forms.GroupBox();
            this.dsm5edit = new System.Windows.Forms.Button();
            this.dsm5delete = new System.Windows.Forms.Button();
            this.dsm5add = new System.Windows.Forms.Button();
            this.dsm5list = new System.Windows.Forms.ListView();
            this.tbpPOV = new System.Windows.Forms.TabPage();
            this.lblAxisV = new System.Windows.Forms.LinkLabel();
            this.llblGAFScaleType = new System.Windows.Forms.LinkLabel();
            this.txtGAFScaleType = new System.Windows.Forms.TextBox();
            this.lblAxisI = new System.Windows.Forms.Label();
            this.chkTreatedMedProb = new System.Windows.Forms.CheckBox();
            this.txtAxisV = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbAxisIV = new System.Windows.Forms.GroupBox();
            this.cmdDeleteAxisIV = new System.Windows.Forms.Button();
            this.cmdAddAxisIV = new System.Windows.Forms.Button();
            this.lvwAxisIV = new System.Windows.Forms.ListView();
            this.gbAxisIII = new System.Windows.Forms.GroupBox();
            this.rtbAxisIII = new System.Windows.Forms.RichTextBox();
            this.ctxCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.gbAxisII = new System.Windows.Forms.GroupBox();
            this.cmdEditAxisII = new System.Windows.Forms.Button();
            this.cmdDeleteAxisII = new System.Windows.Forms.Button();
            this.cmdAddAxisII = new System.Windows.Forms.Button();
            this.lvwAxisII = new System.Windows.Forms.ListView();
            this.tbpActivity = new System.Windows.Forms.TabPage();
            this.gbSecondaryProviders = new System.Windows.Forms.GroupBox();
            this.cmdDeleteSecPrv = new System.Windows.Forms.Button();
            this.cmdAddSecPrv = new System.Windows.Forms.Button();
            this.lvwSecondaryProviders = new System.Windows.Forms.ListView();
            this.gbCPTCodes = new System.Windows.Forms.GroupBox();
            this.cmdDeleteCPT = new System.Windows.Forms.Button();
            this.cmdAddCPT = new System.Windows.Forms.Button();
            this.lvwCPTCodes = new System.Windows.Forms.ListView();
            this.gbActivity = new System.Windows.Forms.GroupBox();
            this.txtNumberServed = new System.Windows.Forms.TextBox();
            this.lblNumberServed = new System.Windows.Forms.Label();
            this.cmdLocalServiceSite = new System.Windows.Forms.Button();
            this.lvwLocalServiceSite = new System.Windows.Forms.ListView();
            this.lblLocalServiceSite = new System.Windows.Forms.Label();
            this.txtActivityTime = new System.Windows.Forms.TextBox();
            this.lblActivityTime = new System.Windows.Forms.Label();
            this.chkInterpreter = new System.Windows.Forms.CheckBox();
            this.txtVisitFlag = new System.Windows.Forms.TextBox();
            this.lblVisitFlag = new System.Windows.Forms.Label();
            this.cmdActivity = new System.Windows.Forms.Button();
            this.lvwActivity = new System.Windows.Forms.ListView();
            this.lblActivity = new System.Windows.Forms.Label();
            this.tbpSoap = new System.Windows.Forms.TabPage();
            this.cmdPlacementDisposition = new System.Windows.Forms.Button();
            this.lvwPlacementDisposition = new System.Windows.Forms.ListView();
            this.txtPlacementName = new System.Windows.Forms.TextBox();
            this.lblPlacementName = new System.Windows.Forms.Label();
            this.lblPlacement = new System.Windows.Forms.Label();
            this.gbComment = new System.Windows.Forms.GroupBox();
            this.rtbCommentAppointment = new System.Windows.Forms.RichTextBox();
            this.gbSoap = new System.Windows.Forms.GroupBox();
            this.rtbSoap = new System.Windows.Forms.RichTextBox();
            this.gbChiefComplaint = new System.Windows.Forms.GroupBox();
            this.txtChiefComplaint = new System.Windows.Forms.TextBox();
            this.tbpRxNotesLabs = new System.Windows.Forms.TabPage();
            this.gbRxLabMenu = new System.Windows.Forms.GroupBox();
            this.tvwRxLabs = new System.Windows.Forms.TreeView();
            this.gbLabGraphDateRange = new System.Windows.Forms.GroupBox();
            this.cmdLabGraph = new System.Windows.Forms.Button();
            this.dtpLabGraphEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdLabDisplay = new System.Windows.Forms.Button();
            this.lblLabGraphEndDate = new System.Windows.Forms.Label();
            this.dtpLabGraphBeginDate = new System.Windows.Forms.DateTimePicker();
            this.lblLabGraphBeginDate = new System.Windows.Forms.Label();
            this.gbPrescriptionEntry = new System.Windows.Forms.GroupBox();
            this.rtbPrescriptionEntry = new System.Windows.Forms.RichTextBox();
            this.gbBehavioralHealthMedications = new System.Windows.Forms.GroupBox();
            this.lvwBehavioralHealthMedications = new System.Windows.Forms.ListView();
            this.ctxCopyLvw = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopyLvw = new System.Windows.Forms.ToolStripMenuItem();
            this.gbPCCMedications = new System.Windows.Forms.GroupBox();
            this.lvwPCCMedications = new System.Windows.Forms.ListView();
            this.tbpWellness = new System.Windows.Forms.TabPage();
            this.gbWellnessDataEntry = new System.Windows.Forms.GroupBox();
            this.lvwScreening = new System.Windows.Forms.ListView();
            this.lvwEducationTopics = new System.Windows.Forms.ListView();
            this.lvwHealthFactors = new System.Windows.Forms.ListView();
            this.tsWellness = new System.Windows.Forms.ToolStrip();
            this.tsbWellnessAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWellnessEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWellnessDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gbWellnessHistorical = new System.Windows.Forms.GroupBox();
            this.lvwWellnessHistorical = new System.Windows.Forms.ListView();
            this.gbWellnessMenu = new System.Windows.Forms.GroupBox();
            this.tvwWellness = new System.Windows.Forms.TreeView();
            this.tbpMeasurements = new System.Windows.Forms.TabPage();
            this.gbMeasDataEntry = new System.Windows.Forms.GroupBox();
            this.cmdMeasurementProvider = new System.Windows.Forms.Button();
            this.lvwMeasurementProvider = new System.Windows.Forms.ListView();
            this.lblMeasurementProvider = new System.Windows.Forms.Label();
            this.cmdMsrCancel = new System.Windows.Forms.Button();
            this.cmdMsrOK = new System.Windows.Forms.Button();
            this.cmdMeasurementType = new System.Windows.Forms.Button();
            this.lvwMeasurementType = new System.Windows.Forms.ListView();
            this.txtMeasruementValue = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblMeasurementType = new System.Windows.Forms.Label();
            this.cmdMeasEdit = new System.Windows.Forms.Button();
            this.cmdMeasDelete = new System.Windows.Forms.Button();
            this.cmdMeasAdd = new System.Windows.Forms.Button();
            this.lvwMeasurementDataEntry = new System.Windows.Forms.ListView();
            this.gbMeasurements = new System.Windows.Forms.GroupBox();
            this.lvwMeasurementView = new System.Windows.Forms.ListView();
            this.cmdGraph = new System.Windows.Forms.Button();
            this.cmdDisplay = new System.Windows.Forms.Button();
            this.gbMeasDataView = new System.Windows.Forms.GroupBox();
            this.dtpMeasEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblMeasEndDate = new System.Windows.Forms.Label();
            this.dtpMeasStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.tbpIntake = new System.Windows.Forms.TabPage();
            this.tsIntake = new System.Windows.Forms.ToolStrip();
            this.tsbCreateInitialIntake = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEditInitialIntake = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddEditUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDeleteIntake = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintIntake = new System.Windows.Forms.ToolStripButton();
            this.gbIntakeList = new System.Windows.Forms.GroupBox();
            this.lvwIntake = new System.Windows.Forms.ListView();
            this.gbIntake = new System.Windows.Forms.GroupBox();
            this.rtbAssessment = new System.Windows.Forms.RichTextBox();
            this.cmdIntakeCancel = new System.Windows.Forms.Button();
            this.cmdIntakeOK = new System.Windows.Forms.Button();
            this.tbpCDData = new System.Windows.Forms.TabPage();
            this.gbCDData = new System.Windows.Forms.GroupBox();
            this.txtCDDaysinAfter = new System.Windows.Forms.TextBox();
            this.txtCDDaysinRes = new System.Windows.Forms.TextBox();
            this.cbCDTypeofContact = new System.Windows.Forms.ComboBox();
            this.cbCDTypeofComp = new System.Windows.Forms.ComboBox();
            this.cmdCDCompCode = new System.Windows.Forms.Button();
            this.lvwCDCompCode = new System.Windows.Forms.ListView();
            this.lblCDDaysinAfter = new System.Windows.Forms.Label();
            this.lblCDDaysinRes = new System.Windows.Forms.Label();
            this.lblCDTypeofContact = new System.Windows.Forms.Label();
            this.lblCDTypeofComp = new System.Windows.Forms.Label();
            this.lbCDCompCode = new System.Windows.Forms.Label();
            this.tbpSuicideForm = new System.Windows.Forms.TabPage();
            this.tltVde = new System.Windows.Forms.ToolTip(this.components);
            this.lblIntake = new System.Windows.Forms.Label();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.hlpBh = new System.Windows.Forms.HelpProvider();
            this.rbIntakeNo = new System.Windows.Forms.RadioButton();
            this.rbIntakeYes = new System.Windows.Forms.RadioButton();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.gbVisitInfo.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.gbTab.SuspendLayout();
            this.tcVisit.SuspendLayout();
            this.dsm5.SuspendLayout();
            this.dsmVgroup.SuspendLayout();
            this.tbpPOV.SuspendLayout();
            this.gbAxisIV.SuspendLayout();
            this.gbAxisIII.SuspendLayout();
            this.ctxCopyPaste.SuspendLayout();
            this.gbAxisII.SuspendLayout();
            this.tbpActivity.SuspendLayout();
            this.gbSecondaryProviders.SuspendLayout();
            this.gbCPTCodes.SuspendLayout();
            this.gbActivity.SuspendLayout();
            this.tbpSoap.SuspendLayout();
            this.gbComment.SuspendLayout();
            this.gbSoap.SuspendLayout();
            this.gbChiefComplaint.SuspendLayout();
            this.tbpRxNotesLabs.SuspendLayout();
            this.gbRxLabMenu.SuspendLayout();
            this.gbLabGraphDateRange.SuspendLayout();
            this.gbPrescriptionEntry.SuspendLayout();
            this.gbBehavioralHealthMedications.SuspendLayout();
            this.ctxCopyLvw.SuspendLayout();
            this.gbPCCMedications.SuspendLayout();
            this.tbpWellness.SuspendLayout();
            this.gbWellnessDataEntry.SuspendLayout();
            this.tsWellness.SuspendLayout();
            this.gbWellnessHistorical.SuspendLayout();
            this.gbWellnessMenu.SuspendLayout();
            this.tbpMeasurements.SuspendLayout();
            this.gbMeasDataEntry.SuspendLayout();
            this.gbMeasurements.SuspendLayout();
            this.gbMeasDataView.SuspendLayout();
            this.tbpIntake.SuspendLayout();
            this.tsIntake.SuspendLayout();
            this.gbIntakeList.SuspendLayout();
            this.gbIntake.SuspendLayout();
            this.tbpCDData.SuspendLayout();
            this.gbCDData.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbVisitInfo
            // 
            this.gbVisitInfo.Controls.Add(this.cmdTypeofContact);
            this.gbVisitInfo.Controls.Add(this.lvwTypeofContact);
            this.gbVisitInfo.Controls.Add(this.cmdComm);
            this.gbVisitInfo.Controls.Add(this.cmdEncLoc);
            this.gbVisitInfo.Controls.Add(this.cmdClinic);
            this.gbVisitInfo.Controls.Add(this.cmdPP);
            this.gbVisitInfo.Controls.Add(this.lvwPP);
            this.gbVisitInfo.Controls.Add(this.lvwCommServ);
            this.gbVisitInfo.Controls.Add(this.cbAppt);
            this.gbVisitInfo.Controls.Add(this.lvwEncLoc);
            this.gbVisitInfo.Controls.Add(this.dtpEncDt);
            this.gbVisitInfo.Controls.Add(this.lvwClinic);
            this.gbVisitInfo.Controls.Add(this.cbProgram);
            this.gbVisitInfo.Controls.Add(this.lblComm);
            this.gbVisitInfo.Controls.Add(this.lblApptWi);
            this.gbVisitInfo.Controls.Add(this.lblEncLoc);
            this.gbVisitInfo.Controls.Add(this.lblEncDt);
            this.gbVisitInfo.Controls.Add(this.lblContact);
            this.gbVisitInfo.Controls.Add(this.lblClinic);
            this.gbVisitInfo.Controls.Add(this.lblProgram);
            this.gbVisitInfo.Controls.Add(this.lblPP);
            this.gbVisitInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbVisitInfo.Enabled = false;
            this.gbVisitInfo.Location = new System.Drawing.Point(0, 0);
            this.gbVisitInfo.Name = "gbVisitInfo";
            this.gbVisitInfo.Size = new System.Drawing.Size(800, 160);
            this.gbVisitInfo.TabIndex = 0;
            this.gbVisitInfo.TabStop = false;
            this.gbVisitInfo.Text = "Visit Information";
            // 
            // cmdTypeofContact
            // 
            this.cmdTypeofContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTypeofContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTypeofContact.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdTypeofContact.Location = new System.Drawing.Point(351, 126);
            this.cmdTypeofContact.Name = "cmdTypeofContact";
            this.cmdTypeofContact.Size = new System.Drawing.Size(19, 21);
            this.cmdTypeofContact.TabIndex = 6;
            this.cmdTypeofContact.UseVisualStyleBackColor = true;
            this.cmdTypeofContact.Click += new System.EventHandler(this.cmdTypeofContact_Click);
            // 
            // lvwTypeofContact
            // 
            this.lvwTypeofContact.ContextMenuStrip = this.ctxDelete;
            this.lvwTypeofContact.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwTypeofContact.Location = new System.Drawing.Point(111, 126);
            this.lvwTypeofContact.MultiSelect = false;
            this.lvwTypeofContact.Name = "lvwTypeofContact";
            this.lvwTypeofContact.Size = new System.Drawing.Size(243, 21);
            this.lvwTypeofContact.TabIndex = 6;
            this.lvwTypeofContact.TabStop = false;
            this.lvwTypeofContact.UseCompatibleStateImageBehavior = false;
            this.lvwTypeofContact.View = System.Windows.Forms.View.Details;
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
            // cmdComm
            // 
            this.cmdComm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdComm.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdComm.Location = new System.Drawing.Point(771, 126);
            this.cmdComm.Name = "cmdComm";
            this.cmdComm.Size = new System.Drawing.Size(19, 21);
            this.cmdComm.TabIndex = 7;
            this.cmdComm.UseVisualStyleBackColor = true;
            this.cmdComm.Click += new System.EventHandler(this.cmdComm_Click);
            // 
            // cmdEncLoc
            // 
            this.cmdEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEncLoc.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdEncLoc.Location = new System.Drawing.Point(771, 52);
            this.cmdEncLoc.Name = "cmdEncLoc";
            this.cmdEncLoc.Size = new System.Drawing.Size(19, 21);
            this.cmdEncLoc.TabIndex = 3;
            this.cmdEncLoc.UseVisualStyleBackColor = true;
            this.cmdEncLoc.Click += new System.EventHandler(this.cmdEncLoc_Click);
            // 
            // cmdClinic
            // 
            this.cmdClinic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClinic.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdClinic.Location = new System.Drawing.Point(351, 90);
            this.cmdClinic.Name = "cmdClinic";
            this.cmdClinic.Size = new System.Drawing.Size(19, 21);
            this.cmdClinic.TabIndex = 4;
            this.cmdClinic.UseVisualStyleBackColor = true;
            this.cmdClinic.Click += new System.EventHandler(this.cmdClinic_Click);
            // 
            // cmdPP
            // 
            this.cmdPP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPP.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdPP.Location = new System.Drawing.Point(351, 16);
            this.cmdPP.Name = "cmdPP";
            this.cmdPP.Size = new System.Drawing.Size(19, 21);
            this.cmdPP.TabIndex = 0;
            this.cmdPP.UseVisualStyleBackColor = true;
            this.cmdPP.Click += new System.EventHandler(this.cmdPP_Click);
            // 
            // lvwPP
            // 
            this.lvwPP.ContextMenuStrip = this.ctxDelete;
            this.lvwPP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPP.Location = new System.Drawing.Point(111, 16);
            this.lvwPP.MultiSelect = false;
            this.lvwPP.Name = "lvwPP";
            this.lvwPP.Size = new System.Drawing.Size(243, 21);
            this.lvwPP.TabIndex = 0;
            this.lvwPP.TabStop = false;
            this.lvwPP.UseCompatibleStateImageBehavior = false;
            this.lvwPP.View = System.Windows.Forms.View.Details;
            // 
            // lvwCommServ
            // 
            this.lvwCommServ.ContextMenuStrip = this.ctxDelete;
            this.lvwCommServ.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCommServ.Location = new System.Drawing.Point(532, 126);
            this.lvwCommServ.MultiSelect = false;
            this.lvwCommServ.Name = "lvwCommServ";
            this.lvwCommServ.Size = new System.Drawing.Size(243, 21);
            this.lvwCommServ.TabIndex = 7;
            this.lvwCommServ.TabStop = false;
            this.lvwCommServ.UseCompatibleStateImageBehavior = false;
            this.lvwCommServ.View = System.Windows.Forms.View.Details;
            // 
            // cbAppt
            // 
            this.cbAppt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbAppt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAppt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbAppt.FormattingEnabled = true;
            this.cbAppt.Location = new System.Drawing.Point(532, 89);
            this.cbAppt.Name = "cbAppt";
            this.cbAppt.Size = new System.Drawing.Size(258, 21);
            this.cbAppt.TabIndex = 5;
            // 
            // lvwEncLoc
            // 
            this.lvwEncLoc.ContextMenuStrip = this.ctxDelete;
            this.lvwEncLoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwEncLoc.Location = new System.Drawing.Point(532, 52);
            this.lvwEncLoc.MultiSelect = false;
            this.lvwEncLoc.Name = "lvwEncLoc";
            this.lvwEncLoc.Size = new System.Drawing.Size(243, 21);
            this.lvwEncLoc.TabIndex = 3;
            this.lvwEncLoc.TabStop = false;
            this.lvwEncLoc.UseCompatibleStateImageBehavior = false;
            this.lvwEncLoc.View = System.Windows.Forms.View.Details;
            // 
            // dtpEncDt
            // 
            this.dtpEncDt.CustomFormat = "dddd, MMMM dd, yyyy   hh:mm tt";
            this.dtpEncDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEncDt.Location = new System.Drawing.Point(532, 16);
            this.dtpEncDt.Name = "dtpEncDt";
            this.dtpEncDt.Size = new System.Drawing.Size(258, 20);
            this.dtpEncDt.TabIndex = 1;
            // 
            // lvwClinic
            // 
            this.lvwClinic.ContextMenuStrip = this.ctxDelete;
            this.lvwClinic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwClinic.Location = new System.Drawing.Point(111, 90);
            this.lvwClinic.MultiSelect = false;
            this.lvwClinic.Name = "lvwClinic";
            this.lvwClinic.Size = new System.Drawing.Size(243, 21);
            this.lvwClinic.TabIndex = 4;
            this.lvwClinic.TabStop = false;
            this.lvwClinic.UseCompatibleStateImageBehavior = false;
            this.lvwClinic.View = System.Windows.Forms.View.Details;
            // 
            // cbProgram
            // 
            this.cbProgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbProgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbProgram.FormattingEnabled = true;
            this.cbProgram.Location = new System.Drawing.Point(111, 53);
            this.cbProgram.Name = "cbProgram";
            this.cbProgram.Size = new System.Drawing.Size(259, 21);
            this.cbProgram.TabIndex = 2;
            this.cbProgram.SelectedIndexChanged += new System.EventHandler(this.cbProgram_SelectedIndexChanged);
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComm.Location = new System.Drawing.Point(397, 131);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(129, 13);
            this.lblComm.TabIndex = 16;
            this.lblComm.Text = "Community of Service";
            // 
            // lblApptWi
            // 
            this.lblApptWi.AutoSize = true;
            this.lblApptWi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblApptWi.Location = new System.Drawing.Point(397, 94);
            this.lblApptWi.Name = "lblApptWi";
            this.lblApptWi.Size = new System.Drawing.Size(118, 13);
            this.lblApptWi.TabIndex = 14;
            this.lblApptWi.Text = "Appointment or Walk-In";
            // 
            // lblEncLoc
            // 
            this.lblEncLoc.AutoSize = true;
            this.lblEncLoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEncLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncLoc.Location = new System.Drawing.Point(397, 57);
            this.lblEncLoc.Name = "lblEncLoc";
            this.lblEncLoc.Size = new System.Drawing.Size(118, 13);
            this.lblEncLoc.TabIndex = 12;
            this.lblEncLoc.Text = "Encounter Location";
            // 
            // lblEncDt
            // 
            this.lblEncDt.AutoSize = true;
            this.lblEncDt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEncDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncDt.Location = new System.Drawing.Point(397, 20);
            this.lblEncDt.Name = "lblEncDt";
            this.lblEncDt.Size = new System.Drawing.Size(129, 13);
            this.lblEncDt.TabIndex = 10;
            this.lblEncDt.Text = "Encounter Date/Time";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContact.Location = new System.Drawing.Point(6, 131);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(98, 13);
            this.lblContact.TabIndex = 15;
            this.lblContact.Text = "Type of Contact";
            // 
            // lblClinic
            // 
            this.lblClinic.AutoSize = true;
            this.lblClinic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClinic.Location = new System.Drawing.Point(6, 95);
            this.lblClinic.Name = "lblClinic";
            this.lblClinic.Size = new System.Drawing.Size(38, 13);
            this.lblClinic.TabIndex = 13;
            this.lblClinic.Text = "Clinic";
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram.Location = new System.Drawing.Point(6, 59);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(53, 13);
            this.lblProgram.TabIndex = 11;
            this.lblProgram.Text = "Program";
            this.lblProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPP
            // 
            this.lblPP.AutoSize = true;
            this.lblPP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPP.Location = new System.Drawing.Point(6, 23);
            this.lblPP.Name = "lblPP";
            this.lblPP.Size = new System.Drawing.Size(99, 13);
            this.lblPP.TabIndex = 9;
            this.lblPP.Text = "Primary Provider";
            // 
            // gbTab
            // 
            this.gbTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTab.Controls.Add(this.tcVisit);
            this.gbTab.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbTab.Location = new System.Drawing.Point(0, 166);
            this.gbTab.Name = "gbTab";
            this.gbTab.Size = new System.Drawing.Size(800, 448);
            this.gbTab.TabIndex = 1;
            this.gbTab.TabStop = false;
            // 
            // tcVisit
            // 
            this.tcVisit.Controls.Add(this.dsm5);
            this.tcVisit.Controls.Add(this.tbpPOV);
            this.tcVisit.Controls.Add(this.tbpActivity);
            this.tcVisit.Controls.Add(this.tbpSoap);
            this.tcVisit.Controls.Add(this.tbpRxNotesLabs);
            this.tcVisit.Controls.Add(this.tbpWellness);
            this.tcVisit.Controls.Add(this.tbpMeasurements);
            this.tcVisit.Controls.Add(this.tbpIntake);
            this.tcVisit.Controls.Add(this.tbpCDData);
            this.tcVisit.Controls.Add(this.tbpSuicideForm);
            this.tcVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcVisit.Location = new System.Drawing.Point(3, 16);
            this.tcVisit.Name = "tcVisit";
            this.tcVisit.SelectedIndex = 0;
            this.tcVisit.Size = new System.Drawing.Size(794, 429);
            this.tcVisit.TabIndex = 0;
            // 
            // dsm5
            // 
            this.dsm5.Controls.Add(this.dsmVgroup);
            this.dsm5.Location = new System.Drawing.Point(4, 22);
            this.dsm5.Name = "dsm5";
            this.dsm5.Size = new System.Drawing.Size(786, 403);
            this.dsm5.TabIndex = 13;
            this.dsm5.Text = "POV";
            this.dsm5.UseVisualStyleBackColor = true;
            // 
            // dsmVgroup
            // 
            this.dsmVgroup.Controls.Add(this.dsm5edit);
            this.dsmVgroup.Controls.Add(this.dsm5delete);
            this.dsmVgroup.Controls.Add(this.dsm5add);
            this.dsmVgroup.Controls.Add(this.dsm5list);
            this.dsmVgroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsmVgroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dsmVgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dsmVgroup.Location = new System.Drawing.Point(0, 0);
            this.dsmVgroup.Name = "dsmVgroup";
            this.dsmVgroup.Size = new System.Drawing.Size(786, 403);
            this.dsmVgroup.TabIndex = 1;
            this.dsmVgroup.TabStop = false;
            this.dsmVgroup.Text = "POV: Purpose of Visit";
            // 
            // dsm5edit
            // 
            this.dsm5edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dsm5edit.Enabled = false;
            this.dsm5edit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.dsm5edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dsm5edit.Location = new System.Drawing.Point(703, 46);
            this.dsm5edit.Name = "dsm5edit";
            this.dsm5edit.Size = new System.Drawing.Size(77, 24);
            this.dsm5edit.TabIndex = 2;
            this.dsm5edit.Text = "Edit";
            this.dsm5edit.UseVisualStyleBackColor = true;
            this.dsm5edit.Click += new System.EventHandler(this.dsm5edit_Click);
            // 
            // dsm5delete
            // 
            this.dsm5delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dsm5delete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.dsm5delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dsm5delete.Location = new System.Drawing.Point(703, 73);
            this.dsm5delete.Name = "dsm5delete";
            this.dsm5delete.Size = new System.Drawing.Size(77, 22);
            this.dsm5delete.TabIndex = 3;
            this.dsm5delete.Text = "Delete";
            this.dsm5delete.UseVisualStyleBackColor = true;
            this.dsm5delete.Click += new System.EventHandler(this.dsm5delete_Click);
            // 
            // dsm5add
            // 
            this.dsm5add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dsm5add.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.dsm5add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dsm5add.Location = new System.Drawing.Point(703, 19);
            this.dsm5add.Name = "dsm5add";
            this.dsm5add.Size = new System.Drawing.Size(77, 24);
            this.dsm5add.TabIndex = 1;
            this.dsm5add.Text = "Add";
            this.dsm5add.UseVisualStyleBackColor = true;
            this.dsm5add.Click += new System.EventHandler(this.dsm5add_Click);
            // 
            // dsm5list
            // 
            this.dsm5list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dsm5list.FullRowSelect = true;
            this.dsm5list.GridLines = true;
            this.dsm5list.Location = new System.Drawing.Point(7, 19);
            this.dsm5list.MultiSelect = false;
            this.dsm5list.Name = "dsm5list";
            this.dsm5list.Size = new System.Drawing.Size(681, 378);
            this.dsm5list.TabIndex = 0;
            this.dsm5list.UseCompatibleStateImageBehavior = false;
            this.dsm5list.View = System.Windows.Forms.View.Details;
            // 
            // tbpPOV
            // 
            this.tbpPOV.BackColor = System.Drawing.Color.Transparent;
            this.tbpPOV.Controls.Add(this.lblAxisV);
            this.tbpPOV.Controls.Add(this.llblGAFScaleType);
            this.tbpPOV.Controls.Add(this.txtGAFScaleType);
            this.tbpPOV.Controls.Add(this.lblAxisI);
            this.tbpPOV.Controls.Add(this.chkTreatedMedProb);
            this.tbpPOV.Controls.Add(this.txtAxisV);
            this.tbpPOV.Controls.Add(this.gbAxisIV);
            this.tbpPOV.Controls.Add(this.gbAxisIII);
            this.tbpPOV.Controls.Add(this.gbAxisII);
            this.tbpPOV.Location = new System.Drawing.Point(4, 22);
            this.tbpPOV.Name = "tbpPOV";
            this.tbpPOV.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPOV.Size = new System.Drawing.Size(786, 403);
            this.tbpPOV.TabIndex = 0;
            this.tbpPOV.Text = "POV";
            this.tbpPOV.UseVisualStyleBackColor = true;
            // 
            // lblAxisV
            // 
            this.lblAxisV.AutoSize = true;
            this.lblAxisV.Location = new System.Drawing.Point(10, 369);
            this.lblAxisV.Name = "lblAxisV";
            this.lblAxisV.Size = new System.Drawing.Size(39, 13);
            this.lblAxisV.TabIndex = 12;
            this.lblAxisV.Text = "Axis V:";
            this.lblAxisV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAxisV_LinkClicked);
            // 
            // llblGAFScaleType
            // 
            this.llblGAFScaleType.AutoSize = true;
            this.llblGAFScaleType.Location = new System.Drawing.Point(116, 370);
            this.llblGAFScaleType.Name = "llblGAFScaleType";
            this.llblGAFScaleType.Size = new System.Drawing.Size(85, 13);
            this.llblGAFScaleType.TabIndex = 11;
            this.llblGAFScaleType.TabStop = true;
            this.llblGAFScaleType.Text = "GAF Scale Type";
            this.llblGAFScaleType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblGAFScaleType_LinkClicked);
            // 
            // txtGAFScaleType
            // 
            this.txtGAFScaleType.Enabled = false;
            this.txtGAFScaleType.Location = new System.Drawing.Point(207, 365);
            this.txtGAFScaleType.MaxLength = 20;
            this.txtGAFScaleType.Name = "txtGAFScaleType";
            this.txtGAFScaleType.Size = new System.Drawing.Size(100, 20);
            this.txtGAFScaleType.TabIndex = 4;
            // 
            // lblAxisI
            // 
            this.lblAxisI.AutoSize = true;
            this.lblAxisI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisI.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblAxisI.Location = new System.Drawing.Point(10, 6);
            this.lblAxisI.Name = "lblAxisI";
            this.lblAxisI.Size = new System.Drawing.Size(486, 13);
            this.lblAxisI.TabIndex = 6;
            this.lblAxisI.Text = " Axis I: Clinical Disorders; Other Conditions That May be a Focus of Clincal Atten" +
    "tion";
            // 
            // chkTreatedMedProb
            // 
            this.chkTreatedMedProb.AutoSize = true;
            this.chkTreatedMedProb.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTreatedMedProb.Location = new System.Drawing.Point(610, 367);
            this.chkTreatedMedProb.Name = "chkTreatedMedProb";
            this.chkTreatedMedProb.Size = new System.Drawing.Size(182, 18);
            this.chkTreatedMedProb.TabIndex = 5;
            this.chkTreatedMedProb.Text = "Any Treated Medical Problems?";
            this.chkTreatedMedProb.UseVisualStyleBackColor = true;
            this.chkTreatedMedProb.Visible = false;
            // 
            // txtAxisV
            // 
            this.txtAxisV.ContextMenuStrip = this.ctxEmpty;
            this.txtAxisV.Enabled = false;
            this.txtAxisV.Location = new System.Drawing.Point(54, 365);
            this.txtAxisV.MaxLength = 3;
            this.txtAxisV.Name = "txtAxisV";
            this.txtAxisV.ShortcutsEnabled = false;
            this.txtAxisV.Size = new System.Drawing.Size(34, 20);
            this.txtAxisV.TabIndex = 3;
            this.txtAxisV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAxisV_KeyPress);
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // gbAxisIV
            // 
            this.gbAxisIV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAxisIV.Controls.Add(this.cmdDeleteAxisIV);
            this.gbAxisIV.Controls.Add(this.cmdAddAxisIV);
            this.gbAxisIV.Controls.Add(this.lvwAxisIV);
            this.gbAxisIV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbAxisIV.Location = new System.Drawing.Point(4, 249);
            this.gbAxisIV.Name = "gbAxisIV";
            this.gbAxisIV.Size = new System.Drawing.Size(777, 101);
            this.gbAxisIV.TabIndex = 2;
            this.gbAxisIV.TabStop = false;
            this.gbAxisIV.Text = "Axis IV: Major Psychosocial and Environmental Problems";
            // 
            // cmdDeleteAxisIV
            // 
            this.cmdDeleteAxisIV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteAxisIV.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdDeleteAxisIV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteAxisIV.Location = new System.Drawing.Point(693, 52);
            this.cmdDeleteAxisIV.Name = "cmdDeleteAxisIV";
            this.cmdDeleteAxisIV.Size = new System.Drawing.Size(77, 25);
            this.cmdDeleteAxisIV.TabIndex = 2;
            this.cmdDeleteAxisIV.Text = "Delete";
            this.cmdDeleteAxisIV.UseVisualStyleBackColor = true;
            this.cmdDeleteAxisIV.Click += new System.EventHandler(this.cmdDeleteAxisIV_Click);
            // 
            // cmdAddAxisIV
            // 
            this.cmdAddAxisIV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddAxisIV.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdAddAxisIV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddAxisIV.Location = new System.Drawing.Point(693, 19);
            this.cmdAddAxisIV.Name = "cmdAddAxisIV";
            this.cmdAddAxisIV.Size = new System.Drawing.Size(77, 27);
            this.cmdAddAxisIV.TabIndex = 1;
            this.cmdAddAxisIV.Text = "Add";
            this.cmdAddAxisIV.UseVisualStyleBackColor = true;
            this.cmdAddAxisIV.Click += new System.EventHandler(this.cmdAddAxisIV_Click);
            // 
            // lvwAxisIV
            // 
            this.lvwAxisIV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAxisIV.FullRowSelect = true;
            this.lvwAxisIV.GridLines = true;
            this.lvwAxisIV.Location = new System.Drawing.Point(6, 19);
            this.lvwAxisIV.MultiSelect = false;
            this.lvwAxisIV.Name = "lvwAxisIV";
            this.lvwAxisIV.Size = new System.Drawing.Size(684, 76);
            this.lvwAxisIV.TabIndex = 0;
            this.lvwAxisIV.UseCompatibleStateImageBehavior = false;
            this.lvwAxisIV.View = System.Windows.Forms.View.Details;
            // 
            // gbAxisIII
            // 
            this.gbAxisIII.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAxisIII.Controls.Add(this.rtbAxisIII);
            this.gbAxisIII.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbAxisIII.Location = new System.Drawing.Point(6, 139);
            this.gbAxisIII.Name = "gbAxisIII";
            this.gbAxisIII.Size = new System.Drawing.Size(778, 101);
            this.gbAxisIII.TabIndex = 1;
            this.gbAxisIII.TabStop = false;
            this.gbAxisIII.Text = "Axis III: General Medical Conditions";
            // 
            // rtbAxisIII
            // 
            this.rtbAxisIII.AcceptsTab = true;
            this.rtbAxisIII.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbAxisIII.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAxisIII.EnableAutoDragDrop = true;
            this.rtbAxisIII.Location = new System.Drawing.Point(3, 16);
            this.rtbAxisIII.Name = "rtbAxisIII";
            this.rtbAxisIII.Size = new System.Drawing.Size(772, 82);
            this.rtbAxisIII.TabIndex = 0;
            this.rtbAxisIII.Text = "";
            this.rtbAxisIII.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbAxisIII_MouseDown);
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
            // gbAxisII
            // 
            this.gbAxisII.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAxisII.Controls.Add(this.cmdEditAxisII);
            this.gbAxisII.Controls.Add(this.cmdDeleteAxisII);
            this.gbAxisII.Controls.Add(this.cmdAddAxisII);
            this.gbAxisII.Controls.Add(this.lvwAxisII);
            this.gbAxisII.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbAxisII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAxisII.Location = new System.Drawing.Point(6, 22);
            this.gbAxisII.Name = "gbAxisII";
            this.gbAxisII.Size = new System.Drawing.Size(777, 111);
            this.gbAxisII.TabIndex = 0;
            this.gbAxisII.TabStop = false;
            this.gbAxisII.Text = "Axis II: Personality Disorders; Mental Retardation";
            // 
            // cmdEditAxisII
            // 
            this.cmdEditAxisII.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditAxisII.Enabled = false;
            this.cmdEditAxisII.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdEditAxisII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEditAxisII.Location = new System.Drawing.Point(694, 46);
            this.cmdEditAxisII.Name = "cmdEditAxisII";
            this.cmdEditAxisII.Size = new System.Drawing.Size(77, 24);
            this.cmdEditAxisII.TabIndex = 2;
            this.cmdEditAxisII.Text = "Edit";
            this.cmdEditAxisII.UseVisualStyleBackColor = true;
            this.cmdEditAxisII.Click += new System.EventHandler(this.cmdEditAxisII_Click);
            // 
            // cmdDeleteAxisII
            // 
            this.cmdDeleteAxisII.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteAxisII.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdDeleteAxisII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteAxisII.Location = new System.Drawing.Point(694, 73);
            this.cmdDeleteAxisII.Name = "cmdDeleteAxisII";
            this.cmdDeleteAxisII.Size = new System.Drawing.Size(77, 22);
            this.cmdDeleteAxisII.TabIndex = 3;
            this.cmdDeleteAxisII.Text = "Delete";
            this.cmdDeleteAxisII.UseVisualStyleBackColor = true;
            this.cmdDeleteAxisII.Click += new System.EventHandler(this.cmdDeleteAxisII_Click);
            // 
            // cmdAddAxisII
            // 
            this.cmdAddAxisII.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddAxisII.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdAddAxisII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddAxisII.Location = new System.Drawing.Point(694, 19);
            this.cmdAddAxisII.Name = "cmdAddAxisII";
            this.cmdAddAxisII.Size = new System.Drawing.Size(77, 24);
            this.cmdAddAxisII.TabIndex = 1;
            this.cmdAddAxisII.Text = "Add";
            this.cmdAddAxisII.UseVisualStyleBackColor = true;
            this.cmdAddAxisII.Click += new System.EventHandler(this.cmdAddAxisII_Click);
            // 
            // lvwAxisII
            // 
            this.lvwAxisII.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAxisII.FullRowSelect = true;
            this.lvwAxisII.GridLines = true;
            this.lvwAxisII.Location = new System.Drawing.Point(7, 19);
            this.lvwAxisII.MultiSelect = false;
            this.lvwAxisII.Name = "lvwAxisII";
            this.lvwAxisII.Size = new System.Drawing.Size(681, 86);
            this.lvwAxisII.TabIndex = 0;
            this.lvwAxisII.UseCompatibleStateImageBehavior = false;
            this.lvwAxisII.View = System.Windows.Forms.View.Details;
            this.lvwAxisII.SelectedIndexChanged += new System.EventHandler(this.lvwAxisII_SelectedIndexChanged);
            this.lvwAxisII.DoubleClick += new System.EventHandler(this.lvwAxisII_DoubleClick);
            // 
            // tbpActivity
            // 
            this.tbpActivity.BackColor = System.Drawing.Color.Transparent;
            this.tbpActivity.Controls.Add(this.gbSecondaryProviders);
            this.tbpActivity.Controls.Add(this.gbCPTCodes);
            this.tbpActivity.Controls.Add(this.gbActivity);
            this.tbpActivity.Location = new System.Drawing.Point(4, 22);
            this.tbpActivity.Name = "tbpActivity";
            this.tbpActivity.Size = new System.Drawing.Size(786, 403);
            this.tbpActivity.TabIndex = 3;
            this.tbpActivity.Text = "Activity";
            this.tbpActivity.UseVisualStyleBackColor = true;
            // 
            // gbSecondaryProviders
            // 
            this.gbSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecondaryProviders.Controls.Add(this.cmdDeleteSecPrv);
            this.gbSecondaryProviders.Controls.Add(this.cmdAddSecPrv);
            this.gbSecondaryProviders.Controls.Add(this.lvwSecondaryProviders);
            this.gbSecondaryProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSecondaryProviders.Location = new System.Drawing.Point(5, 269);
            this.gbSecondaryProviders.Name = "gbSecondaryProviders";
            this.gbSecondaryProviders.Size = new System.Drawing.Size(776, 128);
            this.gbSecondaryProviders.TabIndex = 2;
            this.gbSecondaryProviders.TabStop = false;
            this.gbSecondaryProviders.Text = "Secondary Providers for this Visit";
            // 
            // cmdDeleteSecPrv
            // 
            this.cmdDeleteSecPrv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteSecPrv.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdDeleteSecPrv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteSecPrv.Location = new System.Drawing.Point(695, 44);
            this.cmdDeleteSecPrv.Name = "cmdDeleteSecPrv";
            this.cmdDeleteSecPrv.Size = new System.Drawing.Size(75, 25);
            this.cmdDeleteSecPrv.TabIndex = 2;
            this.cmdDeleteSecPrv.Text = "Delete";
            this.cmdDeleteSecPrv.UseVisualStyleBackColor = true;
            this.cmdDeleteSecPrv.Click += new System.EventHandler(this.cmdDeleteSecPrv_Click);
            // 
            // cmdAddSecPrv
            // 
            this.cmdAddSecPrv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddSecPrv.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdAddSecPrv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddSecPrv.Location = new System.Drawing.Point(695, 12);
            this.cmdAddSecPrv.Name = "cmdAddSecPrv";
            this.cmdAddSecPrv.Size = new System.Drawing.Size(75, 25);
            this.cmdAddSecPrv.TabIndex = 1;
            this.cmdAddSecPrv.Text = "Add";
            this.cmdAddSecPrv.UseVisualStyleBackColor = true;
            this.cmdAddSecPrv.Click += new System.EventHandler(this.cmdAddSecPrv_Click);
            // 
            // lvwSecondaryProviders
            // 
            this.lvwSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwSecondaryProviders.FullRowSelect = true;
            this.lvwSecondaryProviders.GridLines = true;
            this.lvwSecondaryProviders.Location = new System.Drawing.Point(6, 12);
            this.lvwSecondaryProviders.MultiSelect = false;
            this.lvwSecondaryProviders.Name = "lvwSecondaryProviders";
            this.lvwSecondaryProviders.Size = new System.Drawing.Size(687, 110);
            this.lvwSecondaryProviders.TabIndex = 0;
            this.lvwSecondaryProviders.UseCompatibleStateImageBehavior = false;
            this.lvwSecondaryProviders.View = System.Windows.Forms.View.Details;
            // 
            // gbCPTCodes
            // 
            this.gbCPTCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCPTCodes.Controls.Add(this.cmdDeleteCPT);
            this.gbCPTCodes.Controls.Add(this.cmdAddCPT);
            this.gbCPTCodes.Controls.Add(this.lvwCPTCodes);
            this.gbCPTCodes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCPTCodes.Location = new System.Drawing.Point(5, 127);
            this.gbCPTCodes.Name = "gbCPTCodes";
            this.gbCPTCodes.Size = new System.Drawing.Size(776, 136);
            this.gbCPTCodes.TabIndex = 1;
            this.gbCPTCodes.TabStop = false;
            this.gbCPTCodes.Text = "CPT Code(s)";
            // 
            // cmdDeleteCPT
            // 
            this.cmdDeleteCPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteCPT.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdDeleteCPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteCPT.Location = new System.Drawing.Point(695, 43);
            this.cmdDeleteCPT.Name = "cmdDeleteCPT";
            this.cmdDeleteCPT.Size = new System.Drawing.Size(75, 25);
            this.cmdDeleteCPT.TabIndex = 2;
            this.cmdDeleteCPT.Text = "Delete";
            this.cmdDeleteCPT.UseVisualStyleBackColor = true;
            this.cmdDeleteCPT.Click += new System.EventHandler(this.cmdDeleteCPT_Click);
            // 
            // cmdAddCPT
            // 
            this.cmdAddCPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddCPT.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdAddCPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddCPT.Location = new System.Drawing.Point(695, 12);
            this.cmdAddCPT.Name = "cmdAddCPT";
            this.cmdAddCPT.Size = new System.Drawing.Size(75, 25);
            this.cmdAddCPT.TabIndex = 1;
            this.cmdAddCPT.Text = "Add";
            this.cmdAddCPT.UseVisualStyleBackColor = true;
            this.cmdAddCPT.Click += new System.EventHandler(this.cmdAddCPT_Click);
            // 
            // lvwCPTCodes
            // 
            this.lvwCPTCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCPTCodes.FullRowSelect = true;
            this.lvwCPTCodes.GridLines = true;
            this.lvwCPTCodes.Location = new System.Drawing.Point(6, 12);
            this.lvwCPTCodes.MultiSelect = false;
            this.lvwCPTCodes.Name = "lvwCPTCodes";
            this.lvwCPTCodes.Size = new System.Drawing.Size(687, 118);
            this.lvwCPTCodes.TabIndex = 0;
            this.lvwCPTCodes.UseCompatibleStateImageBehavior = false;
            this.lvwCPTCodes.View = System.Windows.Forms.View.Details;
            // 
            // gbActivity
            // 
            this.gbActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbActivity.Controls.Add(this.txtNumberServed);
            this.gbActivity.Controls.Add(this.lblNumberServed);
            this.gbActivity.Controls.Add(this.cmdLocalServiceSite);
            this.gbActivity.Controls.Add(this.lvwLocalServiceSite);
            this.gbActivity.Controls.Add(this.lblLocalServiceSite);
            this.gbActivity.Controls.Add(this.txtActivityTime);
            this.gbActivity.Controls.Add(this.lblActivityTime);
            this.gbActivity.Controls.Add(this.chkInterpreter);
            this.gbActivity.Controls.Add(this.txtVisitFlag);
            this.gbActivity.Controls.Add(this.lblVisitFlag);
            this.gbActivity.Controls.Add(this.cmdActivity);
            this.gbActivity.Controls.Add(this.lvwActivity);
            this.gbActivity.Controls.Add(this.lblActivity);
            this.gbActivity.Enabled = false;
            this.gbActivity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbActivity.Location = new System.Drawing.Point(5, 3);
            this.gbActivity.Name = "gbActivity";
            this.gbActivity.Size = new System.Drawing.Size(776, 118);
            this.gbActivity.TabIndex = 0;
            this.gbActivity.TabStop = false;
            this.gbActivity.Text = "Activity";
            // 
            // txtNumberServed
            // 
            this.txtNumberServed.ContextMenuStrip = this.ctxEmpty;
            this.txtNumberServed.Location = new System.Drawing.Point(450, 80);
            this.txtNumberServed.MaxLength = 3;
            this.txtNumberServed.Name = "txtNumberServed";
            this.txtNumberServed.ShortcutsEnabled = false;
            this.txtNumberServed.Size = new System.Drawing.Size(31, 20);
            this.txtNumberServed.TabIndex = 5;
            this.txtNumberServed.Text = "1";
            this.txtNumberServed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberServed_KeyPress);
            // 
            // lblNumberServed
            // 
            this.lblNumberServed.AutoSize = true;
            this.lblNumberServed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNumberServed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberServed.Location = new System.Drawing.Point(353, 83);
            this.lblNumberServed.Name = "lblNumberServed";
            this.lblNumberServed.Size = new System.Drawing.Size(94, 13);
            this.lblNumberServed.TabIndex = 30;
            this.lblNumberServed.Text = "Number Served";
            // 
            // cmdLocalServiceSite
            // 
            this.cmdLocalServiceSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLocalServiceSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLocalServiceSite.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdLocalServiceSite.Location = new System.Drawing.Point(690, 48);
            this.cmdLocalServiceSite.Name = "cmdLocalServiceSite";
            this.cmdLocalServiceSite.Size = new System.Drawing.Size(19, 21);
            this.cmdLocalServiceSite.TabIndex = 3;
            this.cmdLocalServiceSite.UseVisualStyleBackColor = true;
            this.cmdLocalServiceSite.Click += new System.EventHandler(this.cmdLocalServiceSite_Click);
            // 
            // lvwLocalServiceSite
            // 
            this.lvwLocalServiceSite.ContextMenuStrip = this.ctxDelete;
            this.lvwLocalServiceSite.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwLocalServiceSite.Location = new System.Drawing.Point(450, 48);
            this.lvwLocalServiceSite.MultiSelect = false;
            this.lvwLocalServiceSite.Name = "lvwLocalServiceSite";
            this.lvwLocalServiceSite.Size = new System.Drawing.Size(243, 21);
            this.lvwLocalServiceSite.TabIndex = 3;
            this.lvwLocalServiceSite.TabStop = false;
            this.lvwLocalServiceSite.UseCompatibleStateImageBehavior = false;
            this.lvwLocalServiceSite.View = System.Windows.Forms.View.Details;
            // 
            // lblLocalServiceSite
            // 
            this.lblLocalServiceSite.AutoSize = true;
            this.lblLocalServiceSite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblLocalServiceSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalServiceSite.Location = new System.Drawing.Point(353, 52);
            this.lblLocalServiceSite.Name = "lblLocalServiceSite";
            this.lblLocalServiceSite.Size = new System.Drawing.Size(93, 13);
            this.lblLocalServiceSite.TabIndex = 27;
            this.lblLocalServiceSite.Text = "Local Service Site";
            // 
            // txtActivityTime
            // 
            this.txtActivityTime.ContextMenuStrip = this.ctxEmpty;
            this.txtActivityTime.Location = new System.Drawing.Point(450, 17);
            this.txtActivityTime.MaxLength = 4;
            this.txtActivityTime.Name = "txtActivityTime";
            this.txtActivityTime.ShortcutsEnabled = false;
            this.txtActivityTime.Size = new System.Drawing.Size(31, 20);
            this.txtActivityTime.TabIndex = 1;
            this.txtActivityTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActivityTime_KeyPress);
            // 
            // lblActivityTime
            // 
            this.lblActivityTime.AutoSize = true;
            this.lblActivityTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblActivityTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityTime.Location = new System.Drawing.Point(353, 20);
            this.lblActivityTime.Name = "lblActivityTime";
            this.lblActivityTime.Size = new System.Drawing.Size(80, 13);
            this.lblActivityTime.TabIndex = 25;
            this.lblActivityTime.Text = "Activity Time";
            // 
            // chkInterpreter
            // 
            this.chkInterpreter.AutoSize = true;
            this.chkInterpreter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInterpreter.Location = new System.Drawing.Point(63, 83);
            this.chkInterpreter.Name = "chkInterpreter";
            this.chkInterpreter.Size = new System.Drawing.Size(123, 18);
            this.chkInterpreter.TabIndex = 4;
            this.chkInterpreter.Text = "Interpreter Utilized?";
            this.chkInterpreter.UseVisualStyleBackColor = true;
            // 
            // txtVisitFlag
            // 
            this.txtVisitFlag.ContextMenuStrip = this.ctxEmpty;
            this.txtVisitFlag.Location = new System.Drawing.Point(63, 48);
            this.txtVisitFlag.MaxLength = 3;
            this.txtVisitFlag.Name = "txtVisitFlag";
            this.txtVisitFlag.ShortcutsEnabled = false;
            this.txtVisitFlag.Size = new System.Drawing.Size(31, 20);
            this.txtVisitFlag.TabIndex = 2;
            this.tltVde.SetToolTip(this.txtVisitFlag, "Locally defined flag for visit tracking");
            this.txtVisitFlag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisitFlag_KeyPress);
            // 
            // lblVisitFlag
            // 
            this.lblVisitFlag.AutoSize = true;
            this.lblVisitFlag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblVisitFlag.Location = new System.Drawing.Point(8, 52);
            this.lblVisitFlag.Name = "lblVisitFlag";
            this.lblVisitFlag.Size = new System.Drawing.Size(49, 13);
            this.lblVisitFlag.TabIndex = 22;
            this.lblVisitFlag.Text = "Visit Flag";
            // 
            // cmdActivity
            // 
            this.cmdActivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdActivity.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdActivity.Location = new System.Drawing.Point(303, 16);
            this.cmdActivity.Name = "cmdActivity";
            this.cmdActivity.Size = new System.Drawing.Size(19, 21);
            this.cmdActivity.TabIndex = 0;
            this.cmdActivity.UseVisualStyleBackColor = true;
            this.cmdActivity.Click += new System.EventHandler(this.cmdActivity_Click);
            // 
            // lvwActivity
            // 
            this.lvwActivity.ContextMenuStrip = this.ctxDelete;
            this.lvwActivity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwActivity.Location = new System.Drawing.Point(63, 16);
            this.lvwActivity.MultiSelect = false;
            this.lvwActivity.Name = "lvwActivity";
            this.lvwActivity.Size = new System.Drawing.Size(243, 21);
            this.lvwActivity.TabIndex = 0;
            this.lvwActivity.TabStop = false;
            this.lvwActivity.UseCompatibleStateImageBehavior = false;
            this.lvwActivity.View = System.Windows.Forms.View.Details;
            // 
            // lblActivity
            // 
            this.lblActivity.AutoSize = true;
            this.lblActivity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivity.Location = new System.Drawing.Point(8, 20);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(49, 13);
            this.lblActivity.TabIndex = 12;
            this.lblActivity.Text = "Activity";
            // 
            // tbpSoap
            // 
            this.tbpSoap.BackColor = System.Drawing.Color.Transparent;
            this.tbpSoap.Controls.Add(this.cmdPlacementDisposition);
            this.tbpSoap.Controls.Add(this.lvwPlacementDisposition);
            this.tbpSoap.Controls.Add(this.txtPlacementName);
            this.tbpSoap.Controls.Add(this.lblPlacementName);
            this.tbpSoap.Controls.Add(this.lblPlacement);
            this.tbpSoap.Controls.Add(this.gbComment);
            this.tbpSoap.Controls.Add(this.gbSoap);
            this.tbpSoap.Controls.Add(this.gbChiefComplaint);
            this.tbpSoap.Location = new System.Drawing.Point(4, 22);
            this.tbpSoap.Name = "tbpSoap";
            this.tbpSoap.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSoap.Size = new System.Drawing.Size(786, 403);
            this.tbpSoap.TabIndex = 1;
            this.tbpSoap.Text = "SOAP/Progress Notes";
            this.tbpSoap.UseVisualStyleBackColor = true;
            // 
            // cmdPlacementDisposition
            // 
            this.cmdPlacementDisposition.Enabled = false;
            this.cmdPlacementDisposition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPlacementDisposition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPlacementDisposition.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdPlacementDisposition.Location = new System.Drawing.Point(362, 377);
            this.cmdPlacementDisposition.Name = "cmdPlacementDisposition";
            this.cmdPlacementDisposition.Size = new System.Drawing.Size(19, 21);
            this.cmdPlacementDisposition.TabIndex = 3;
            this.tltVde.SetToolTip(this.cmdPlacementDisposition, "Other service providers referred to");
            this.cmdPlacementDisposition.UseVisualStyleBackColor = true;
            this.cmdPlacementDisposition.Click += new System.EventHandler(this.cmdPlacementDisposition_Click);
            // 
            // lvwPlacementDisposition
            // 
            this.lvwPlacementDisposition.ContextMenuStrip = this.ctxDelete;
            this.lvwPlacementDisposition.Enabled = false;
            this.lvwPlacementDisposition.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPlacementDisposition.Location = new System.Drawing.Point(122, 377);
            this.lvwPlacementDisposition.MultiSelect = false;
            this.lvwPlacementDisposition.Name = "lvwPlacementDisposition";
            this.lvwPlacementDisposition.Size = new System.Drawing.Size(243, 21);
            this.lvwPlacementDisposition.TabIndex = 6;
            this.lvwPlacementDisposition.UseCompatibleStateImageBehavior = false;
            this.lvwPlacementDisposition.View = System.Windows.Forms.View.Details;
            // 
            // txtPlacementName
            // 
            this.txtPlacementName.ContextMenuStrip = this.ctxEmpty;
            this.txtPlacementName.Enabled = false;
            this.txtPlacementName.Location = new System.Drawing.Point(499, 377);
            this.txtPlacementName.MaxLength = 30;
            this.txtPlacementName.Name = "txtPlacementName";
            this.txtPlacementName.Size = new System.Drawing.Size(215, 20);
            this.txtPlacementName.TabIndex = 4;
            this.tltVde.SetToolTip(this.txtPlacementName, "Other service providers referred to");
            // 
            // lblPlacementName
            // 
            this.lblPlacementName.AutoSize = true;
            this.lblPlacementName.Location = new System.Drawing.Point(405, 380);
            this.lblPlacementName.Name = "lblPlacementName";
            this.lblPlacementName.Size = new System.Drawing.Size(88, 13);
            this.lblPlacementName.TabIndex = 7;
            this.lblPlacementName.Text = "Placement Name";
            // 
            // lblPlacement
            // 
            this.lblPlacement.AutoSize = true;
            this.lblPlacement.Location = new System.Drawing.Point(5, 380);
            this.lblPlacement.Name = "lblPlacement";
            this.lblPlacement.Size = new System.Drawing.Size(111, 13);
            this.lblPlacement.TabIndex = 5;
            this.lblPlacement.Text = "Placement Disposition";
            // 
            // gbComment
            // 
            this.gbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbComment.Controls.Add(this.rtbCommentAppointment);
            this.gbComment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbComment.Location = new System.Drawing.Point(3, 269);
            this.gbComment.Name = "gbComment";
            this.gbComment.Size = new System.Drawing.Size(777, 93);
            this.gbComment.TabIndex = 2;
            this.gbComment.TabStop = false;
            this.gbComment.Text = "Comment/Next Appointment";
            // 
            // rtbCommentAppointment
            // 
            this.rtbCommentAppointment.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbCommentAppointment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCommentAppointment.EnableAutoDragDrop = true;
            this.rtbCommentAppointment.Location = new System.Drawing.Point(3, 16);
            this.rtbCommentAppointment.Name = "rtbCommentAppointment";
            this.rtbCommentAppointment.Size = new System.Drawing.Size(771, 74);
            this.rtbCommentAppointment.TabIndex = 1;
            this.rtbCommentAppointment.Text = "";
            this.rtbCommentAppointment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbCommentAppointment_MouseDown);
            // 
            // gbSoap
            // 
            this.gbSoap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSoap.Controls.Add(this.rtbSoap);
            this.gbSoap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSoap.Location = new System.Drawing.Point(6, 55);
            this.gbSoap.Name = "gbSoap";
            this.gbSoap.Size = new System.Drawing.Size(774, 208);
            this.gbSoap.TabIndex = 1;
            this.gbSoap.TabStop = false;
            this.gbSoap.Text = "Progress Notes";
            // 
            // rtbSoap
            // 
            this.rtbSoap.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbSoap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSoap.EnableAutoDragDrop = true;
            this.rtbSoap.Location = new System.Drawing.Point(3, 16);
            this.rtbSoap.Name = "rtbSoap";
            this.rtbSoap.Size = new System.Drawing.Size(768, 189);
            this.rtbSoap.TabIndex = 0;
            this.rtbSoap.Text = "";
            this.rtbSoap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbSoap_MouseDown);
            // 
            // gbChiefComplaint
            // 
            this.gbChiefComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChiefComplaint.Controls.Add(this.txtChiefComplaint);
            this.gbChiefComplaint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChiefComplaint.Location = new System.Drawing.Point(6, 6);
            this.gbChiefComplaint.Name = "gbChiefComplaint";
            this.gbChiefComplaint.Size = new System.Drawing.Size(774, 43);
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
            this.txtChiefComplaint.Size = new System.Drawing.Size(768, 20);
            this.txtChiefComplaint.TabIndex = 0;
            // 
            // tbpRxNotesLabs
            // 
            this.tbpRxNotesLabs.BackColor = System.Drawing.Color.Transparent;
            this.tbpRxNotesLabs.Controls.Add(this.gbRxLabMenu);
            this.tbpRxNotesLabs.Controls.Add(this.gbLabGraphDateRange);
            this.tbpRxNotesLabs.Controls.Add(this.gbPrescriptionEntry);
            this.tbpRxNotesLabs.Controls.Add(this.gbBehavioralHealthMedications);
            this.tbpRxNotesLabs.Controls.Add(this.gbPCCMedications);
            this.tbpRxNotesLabs.Location = new System.Drawing.Point(4, 22);
            this.tbpRxNotesLabs.Name = "tbpRxNotesLabs";
            this.tbpRxNotesLabs.Size = new System.Drawing.Size(786, 403);
            this.tbpRxNotesLabs.TabIndex = 2;
            this.tbpRxNotesLabs.Text = "Rx Notes/Labs";
            this.tbpRxNotesLabs.UseVisualStyleBackColor = true;
            // 
            // gbRxLabMenu
            // 
            this.gbRxLabMenu.Controls.Add(this.tvwRxLabs);
            this.gbRxLabMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbRxLabMenu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbRxLabMenu.Location = new System.Drawing.Point(0, 0);
            this.gbRxLabMenu.Name = "gbRxLabMenu";
            this.gbRxLabMenu.Size = new System.Drawing.Size(159, 403);
            this.gbRxLabMenu.TabIndex = 3;
            this.gbRxLabMenu.TabStop = false;
            this.gbRxLabMenu.Text = "Rx/Labs";
            // 
            // tvwRxLabs
            // 
            this.tvwRxLabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwRxLabs.HideSelection = false;
            this.tvwRxLabs.Location = new System.Drawing.Point(3, 16);
            this.tvwRxLabs.Name = "tvwRxLabs";
            TreeNode29.Name = "RxNode";
            TreeNode29.Text = "Rx Notes";
            TreeNode30.Name = "Rx";
            TreeNode30.Text = "Rx";
            TreeNode8.Name = "viewByVisitDate";
            TreeNode8.Text = "View by Visit Date";
            TreeNode9.Name = "viewByLabTest";
            TreeNode9.Text = "View by Lab Test";
            TreeNode10.Name = "GraphLabsNode";
            TreeNode10.Text = "Graph";
            TreeNode11.Name = "LabsNode";
            TreeNode11.Text = "PCC Labs";
            this.tvwRxLabs.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            TreeNode30,
            TreeNode11});
            this.tvwRxLabs.Size = new System.Drawing.Size(153, 384);
            this.tvwRxLabs.TabIndex = 0;
            // 
            // gbLabGraphDateRange
            // 
            this.gbLabGraphDateRange.Controls.Add(this.cmdLabGraph);
            this.gbLabGraphDateRange.Controls.Add(this.dtpLabGraphEndDate);
            this.gbLabGraphDateRange.Controls.Add(this.cmdLabDisplay);
            this.gbLabGraphDateRange.Controls.Add(this.lblLabGraphEndDate);
            this.gbLabGraphDateRange.Controls.Add(this.dtpLabGraphBeginDate);
            this.gbLabGraphDateRange.Controls.Add(this.lblLabGraphBeginDate);
            this.gbLabGraphDateRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbLabGraphDateRange.Location = new System.Drawing.Point(165, 3);
            this.gbLabGraphDateRange.Name = "gbLabGraphDateRange";
            this.gbLabGraphDateRange.Size = new System.Drawing.Size(618, 39);
            this.gbLabGraphDateRange.TabIndex = 5;
            this.gbLabGraphDateRange.TabStop = false;
            this.gbLabGraphDateRange.Text = "Lab Graph Date Range";
            this.gbLabGraphDateRange.Visible = false;
            // 
            // cmdLabGraph
            // 
            this.cmdLabGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLabGraph.Enabled = false;
            this.cmdLabGraph.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.ICO_Graph_ico_16x16;
            this.cmdLabGraph.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLabGraph.Location = new System.Drawing.Point(528, 9);
            this.cmdLabGraph.Name = "cmdLabGraph";
            this.cmdLabGraph.Size = new System.Drawing.Size(75, 25);
            this.cmdLabGraph.TabIndex = 7;
            this.cmdLabGraph.Text = "Graph";
            this.tltVde.SetToolTip(this.cmdLabGraph, "Click this button to Graph Measurements in Microsoft Excel");
            this.cmdLabGraph.UseVisualStyleBackColor = true;
            // 
            // dtpLabGraphEndDate
            // 
            this.dtpLabGraphEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLabGraphEndDate.Location = new System.Drawing.Point(312, 13);
            this.dtpLabGraphEndDate.Name = "dtpLabGraphEndDate";
            this.dtpLabGraphEndDate.Size = new System.Drawing.Size(97, 20);
            this.dtpLabGraphEndDate.TabIndex = 1;
            // 
            // cmdLabDisplay
            // 
            this.cmdLabDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLabDisplay.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmarkred;
            this.cmdLabDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLabDisplay.Location = new System.Drawing.Point(441, 9);
            this.cmdLabDisplay.Name = "cmdLabDisplay";
            this.cmdLabDisplay.Size = new System.Drawing.Size(75, 25);
            this.cmdLabDisplay.TabIndex = 6;
            this.cmdLabDisplay.Text = "Display";
            this.tltVde.SetToolTip(this.cmdLabDisplay, "Click this button to Display Measurements in the selected Date Range");
            this.cmdLabDisplay.UseVisualStyleBackColor = true;
            // 
            // lblLabGraphEndDate
            // 
            this.lblLabGraphEndDate.AutoSize = true;
            this.lblLabGraphEndDate.Location = new System.Drawing.Point(225, 16);
            this.lblLabGraphEndDate.Name = "lblLabGraphEndDate";
            this.lblLabGraphEndDate.Size = new System.Drawing.Size(69, 13);
            this.lblLabGraphEndDate.TabIndex = 2;
            this.lblLabGraphEndDate.Text = "Ending Date:";
            // 
            // dtpLabGraphBeginDate
            // 
            this.dtpLabGraphBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLabGraphBeginDate.Location = new System.Drawing.Point(99, 13);
            this.dtpLabGraphBeginDate.Name = "dtpLabGraphBeginDate";
            this.dtpLabGraphBeginDate.Size = new System.Drawing.Size(99, 20);
            this.dtpLabGraphBeginDate.TabIndex = 0;
            // 
            // lblLabGraphBeginDate
            // 
            this.lblLabGraphBeginDate.AutoSize = true;
            this.lblLabGraphBeginDate.Location = new System.Drawing.Point(6, 16);
            this.lblLabGraphBeginDate.Name = "lblLabGraphBeginDate";
            this.lblLabGraphBeginDate.Size = new System.Drawing.Size(72, 13);
            this.lblLabGraphBeginDate.TabIndex = 0;
            this.lblLabGraphBeginDate.Text = "Starting Date:";
            // 
            // gbPrescriptionEntry
            // 
            this.gbPrescriptionEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPrescriptionEntry.Controls.Add(this.rtbPrescriptionEntry);
            this.gbPrescriptionEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPrescriptionEntry.Location = new System.Drawing.Point(162, 239);
            this.gbPrescriptionEntry.Name = "gbPrescriptionEntry";
            this.gbPrescriptionEntry.Size = new System.Drawing.Size(619, 161);
            this.gbPrescriptionEntry.TabIndex = 2;
            this.gbPrescriptionEntry.TabStop = false;
            this.gbPrescriptionEntry.Text = "Prescription Entry";
            // 
            // rtbPrescriptionEntry
            // 
            this.rtbPrescriptionEntry.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbPrescriptionEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPrescriptionEntry.EnableAutoDragDrop = true;
            this.rtbPrescriptionEntry.Location = new System.Drawing.Point(3, 16);
            this.rtbPrescriptionEntry.Name = "rtbPrescriptionEntry";
            this.rtbPrescriptionEntry.Size = new System.Drawing.Size(613, 142);
            this.rtbPrescriptionEntry.TabIndex = 0;
            this.rtbPrescriptionEntry.Text = "";
            this.rtbPrescriptionEntry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbPrescriptionEntry_MouseDown);
            // 
            // gbBehavioralHealthMedications
            // 
            this.gbBehavioralHealthMedications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBehavioralHealthMedications.Controls.Add(this.lvwBehavioralHealthMedications);
            this.gbBehavioralHealthMedications.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbBehavioralHealthMedications.Location = new System.Drawing.Point(162, 115);
            this.gbBehavioralHealthMedications.Name = "gbBehavioralHealthMedications";
            this.gbBehavioralHealthMedications.Size = new System.Drawing.Size(619, 118);
            this.gbBehavioralHealthMedications.TabIndex = 1;
            this.gbBehavioralHealthMedications.TabStop = false;
            this.gbBehavioralHealthMedications.Text = "Behavioral Health Medications";
            // 
            // lvwBehavioralHealthMedications
            // 
            this.lvwBehavioralHealthMedications.ContextMenuStrip = this.ctxCopyLvw;
            this.lvwBehavioralHealthMedications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwBehavioralHealthMedications.FullRowSelect = true;
            this.lvwBehavioralHealthMedications.GridLines = true;
            this.lvwBehavioralHealthMedications.Location = new System.Drawing.Point(3, 16);
            this.lvwBehavioralHealthMedications.Name = "lvwBehavioralHealthMedications";
            this.lvwBehavioralHealthMedications.Size = new System.Drawing.Size(613, 99);
            this.lvwBehavioralHealthMedications.TabIndex = 0;
            this.lvwBehavioralHealthMedications.UseCompatibleStateImageBehavior = false;
            this.lvwBehavioralHealthMedications.View = System.Windows.Forms.View.Details;
            // 
            // ctxCopyLvw
            // 
            this.ctxCopyLvw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopyLvw});
            this.ctxCopyLvw.Name = "ctxCopyPaste";
            this.ctxCopyLvw.Size = new System.Drawing.Size(103, 26);
            // 
            // tsmCopyLvw
            // 
            this.tsmCopyLvw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCopyLvw.Enabled = false;
            this.tsmCopyLvw.Name = "tsmCopyLvw";
            this.tsmCopyLvw.Size = new System.Drawing.Size(102, 22);
            this.tsmCopyLvw.Text = "Copy";
            this.tsmCopyLvw.Click += new System.EventHandler(this.tsmCopyLvw_Click);
            // 
            // gbPCCMedications
            // 
            this.gbPCCMedications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPCCMedications.Controls.Add(this.lvwPCCMedications);
            this.gbPCCMedications.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPCCMedications.Location = new System.Drawing.Point(162, 3);
            this.gbPCCMedications.Name = "gbPCCMedications";
            this.gbPCCMedications.Size = new System.Drawing.Size(619, 106);
            this.gbPCCMedications.TabIndex = 0;
            this.gbPCCMedications.TabStop = false;
            this.gbPCCMedications.Text = "PCC Medications";
            // 
            // lvwPCCMedications
            // 
            this.lvwPCCMedications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPCCMedications.FullRowSelect = true;
            this.lvwPCCMedications.GridLines = true;
            this.lvwPCCMedications.HideSelection = false;
            this.lvwPCCMedications.Location = new System.Drawing.Point(3, 16);
            this.lvwPCCMedications.MultiSelect = false;
            this.lvwPCCMedications.Name = "lvwPCCMedications";
            this.lvwPCCMedications.Size = new System.Drawing.Size(613, 87);
            this.lvwPCCMedications.TabIndex = 0;
            this.tltVde.SetToolTip(this.lvwPCCMedications, "Please note that this display only includes PCC Medications.   The entire patient " +
        "medication history may not be presented.");
            this.lvwPCCMedications.UseCompatibleStateImageBehavior = false;
            this.lvwPCCMedications.View = System.Windows.Forms.View.Details;
            // 
            // tbpWellness
            // 
            this.tbpWellness.BackColor = System.Drawing.Color.Transparent;
            this.tbpWellness.Controls.Add(this.gbWellnessDataEntry);
            this.tbpWellness.Controls.Add(this.tsWellness);
            this.tbpWellness.Controls.Add(this.gbWellnessHistorical);
            this.tbpWellness.Controls.Add(this.gbWellnessMenu);
            this.tbpWellness.Location = new System.Drawing.Point(4, 22);
            this.tbpWellness.Name = "tbpWellness";
            this.tbpWellness.Size = new System.Drawing.Size(786, 403);
            this.tbpWellness.TabIndex = 8;
            this.tbpWellness.Text = "Wellness";
            this.tbpWellness.UseVisualStyleBackColor = true;
            // 
            // gbWellnessDataEntry
            // 
            this.gbWellnessDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWellnessDataEntry.Controls.Add(this.lvwScreening);
            this.gbWellnessDataEntry.Controls.Add(this.lvwEducationTopics);
            this.gbWellnessDataEntry.Controls.Add(this.lvwHealthFactors);
            this.gbWellnessDataEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbWellnessDataEntry.Location = new System.Drawing.Point(159, 215);
            this.gbWellnessDataEntry.Name = "gbWellnessDataEntry";
            this.gbWellnessDataEntry.Size = new System.Drawing.Size(627, 188);
            this.gbWellnessDataEntry.TabIndex = 19;
            this.gbWellnessDataEntry.TabStop = false;
            this.gbWellnessDataEntry.Text = "Wellness Data Entry";
            this.gbWellnessDataEntry.Visible = false;
            // 
            // lvwScreening
            // 
            this.lvwScreening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwScreening.FullRowSelect = true;
            this.lvwScreening.GridLines = true;
            this.lvwScreening.HideSelection = false;
            this.lvwScreening.Location = new System.Drawing.Point(3, 16);
            this.lvwScreening.MultiSelect = false;
            this.lvwScreening.Name = "lvwScreening";
            this.lvwScreening.Size = new System.Drawing.Size(621, 169);
            this.lvwScreening.TabIndex = 7;
            this.lvwScreening.UseCompatibleStateImageBehavior = false;
            this.lvwScreening.View = System.Windows.Forms.View.Details;
            this.lvwScreening.Visible = false;
            // 
            // lvwEducationTopics
            // 
            this.lvwEducationTopics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwEducationTopics.FullRowSelect = true;
            this.lvwEducationTopics.GridLines = true;
            this.lvwEducationTopics.HideSelection = false;
            this.lvwEducationTopics.Location = new System.Drawing.Point(3, 16);
            this.lvwEducationTopics.MultiSelect = false;
            this.lvwEducationTopics.Name = "lvwEducationTopics";
            this.lvwEducationTopics.Size = new System.Drawing.Size(621, 169);
            this.lvwEducationTopics.TabIndex = 6;
            this.lvwEducationTopics.UseCompatibleStateImageBehavior = false;
            this.lvwEducationTopics.View = System.Windows.Forms.View.Details;
            this.lvwEducationTopics.Visible = false;
            this.lvwEducationTopics.SelectedIndexChanged += new System.EventHandler(this.lvwEducationTopics_SelectedIndexChanged);
            // 
            // lvwHealthFactors
            // 
            this.lvwHealthFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwHealthFactors.FullRowSelect = true;
            this.lvwHealthFactors.GridLines = true;
            this.lvwHealthFactors.Location = new System.Drawing.Point(3, 16);
            this.lvwHealthFactors.MultiSelect = false;
            this.lvwHealthFactors.Name = "lvwHealthFactors";
            this.lvwHealthFactors.Size = new System.Drawing.Size(621, 169);
            this.lvwHealthFactors.TabIndex = 5;
            this.lvwHealthFactors.UseCompatibleStateImageBehavior = false;
            this.lvwHealthFactors.View = System.Windows.Forms.View.Details;
            this.lvwHealthFactors.SelectedIndexChanged += new System.EventHandler(this.lvwHealthFactors_SelectedIndexChanged);
            // 
            // tsWellness
            // 
            this.tsWellness.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbWellnessAdd,
            this.toolStripSeparator2,
            this.tsbWellnessEdit,
            this.toolStripSeparator3,
            this.tsbWellnessDelete,
            this.toolStripSeparator4});
            this.tsWellness.Location = new System.Drawing.Point(159, 0);
            this.tsWellness.Name = "tsWellness";
            this.tsWellness.Size = new System.Drawing.Size(627, 25);
            this.tsWellness.TabIndex = 18;
            this.tsWellness.Text = "ToolStrip1";
            this.tsWellness.Visible = false;
            // 
            // tsbWellnessAdd
            // 
            this.tsbWellnessAdd.AutoToolTip = false;
            this.tsbWellnessAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.tsbWellnessAdd.Name = "tsbWellnessAdd";
            this.tsbWellnessAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbWellnessAdd.Text = "Add";
            this.tsbWellnessAdd.Click += new System.EventHandler(this.tsbWellnessAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbWellnessEdit
            // 
            this.tsbWellnessEdit.AutoToolTip = false;
            this.tsbWellnessEdit.Enabled = false;
            this.tsbWellnessEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.tsbWellnessEdit.Name = "tsbWellnessEdit";
            this.tsbWellnessEdit.Size = new System.Drawing.Size(47, 22);
            this.tsbWellnessEdit.Text = "Edit";
            this.tsbWellnessEdit.Click += new System.EventHandler(this.tsbWellnessEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbWellnessDelete
            // 
            this.tsbWellnessDelete.AutoToolTip = false;
            this.tsbWellnessDelete.Enabled = false;
            this.tsbWellnessDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS1;
            this.tsbWellnessDelete.Name = "tsbWellnessDelete";
            this.tsbWellnessDelete.Size = new System.Drawing.Size(60, 22);
            this.tsbWellnessDelete.Text = "Delete";
            this.tsbWellnessDelete.Click += new System.EventHandler(this.tsbWellnessDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // gbWellnessHistorical
            // 
            this.gbWellnessHistorical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWellnessHistorical.Controls.Add(this.lvwWellnessHistorical);
            this.gbWellnessHistorical.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbWellnessHistorical.Location = new System.Drawing.Point(159, 0);
            this.gbWellnessHistorical.Name = "gbWellnessHistorical";
            this.gbWellnessHistorical.Size = new System.Drawing.Size(627, 209);
            this.gbWellnessHistorical.TabIndex = 3;
            this.gbWellnessHistorical.TabStop = false;
            this.gbWellnessHistorical.Text = "Historical";
            this.gbWellnessHistorical.Visible = false;
            // 
            // lvwWellnessHistorical
            // 
            this.lvwWellnessHistorical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwWellnessHistorical.FullRowSelect = true;
            this.lvwWellnessHistorical.GridLines = true;
            this.lvwWellnessHistorical.Location = new System.Drawing.Point(3, 16);
            this.lvwWellnessHistorical.MultiSelect = false;
            this.lvwWellnessHistorical.Name = "lvwWellnessHistorical";
            this.lvwWellnessHistorical.Size = new System.Drawing.Size(621, 190);
            this.lvwWellnessHistorical.TabIndex = 5;
            this.lvwWellnessHistorical.UseCompatibleStateImageBehavior = false;
            this.lvwWellnessHistorical.View = System.Windows.Forms.View.Details;
            // 
            // gbWellnessMenu
            // 
            this.gbWellnessMenu.Controls.Add(this.tvwWellness);
            this.gbWellnessMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbWellnessMenu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbWellnessMenu.Location = new System.Drawing.Point(0, 0);
            this.gbWellnessMenu.Name = "gbWellnessMenu";
            this.gbWellnessMenu.Size = new System.Drawing.Size(159, 403);
            this.gbWellnessMenu.TabIndex = 2;
            this.gbWellnessMenu.TabStop = false;
            this.gbWellnessMenu.Text = "Wellness Menu";
            // 
            // tvwWellness
            // 
            this.tvwWellness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwWellness.HideSelection = false;
            this.tvwWellness.Location = new System.Drawing.Point(3, 16);
            this.tvwWellness.Name = "tvwWellness";
            TreeNode1.Name = "tvmEducation";
            TreeNode1.Text = "Patient Education";
            TreeNode6.Name = "tvmHealthFactors";
            TreeNode6.Text = "Health Factors";
            TreeNode2.Name = "tvmScreening";
            TreeNode2.Text = "Screening";
            TreeNode7.Name = "tvwWellness";
            TreeNode7.Text = "Wellness";
            this.tvwWellness.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            TreeNode7});
            this.tvwWellness.Size = new System.Drawing.Size(153, 384);
            this.tvwWellness.TabIndex = 0;
            this.tvwWellness.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwWellness_AfterSelect);
            // 
            // tbpMeasurements
            // 
            this.tbpMeasurements.BackColor = System.Drawing.Color.Transparent;
            this.tbpMeasurements.Controls.Add(this.gbMeasDataEntry);
            this.tbpMeasurements.Controls.Add(this.gbMeasurements);
            this.tbpMeasurements.Location = new System.Drawing.Point(4, 22);
            this.tbpMeasurements.Name = "tbpMeasurements";
            this.tbpMeasurements.Size = new System.Drawing.Size(786, 403);
            this.tbpMeasurements.TabIndex = 9;
            this.tbpMeasurements.Text = "Measurements";
            this.tbpMeasurements.UseVisualStyleBackColor = true;
            // 
            // gbMeasDataEntry
            // 
            this.gbMeasDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMeasDataEntry.Controls.Add(this.cmdMeasurementProvider);
            this.gbMeasDataEntry.Controls.Add(this.lvwMeasurementProvider);
            this.gbMeasDataEntry.Controls.Add(this.lblMeasurementProvider);
            this.gbMeasDataEntry.Controls.Add(this.cmdMsrCancel);
            this.gbMeasDataEntry.Controls.Add(this.cmdMsrOK);
            this.gbMeasDataEntry.Controls.Add(this.cmdMeasurementType);
            this.gbMeasDataEntry.Controls.Add(this.lvwMeasurementType);
            this.gbMeasDataEntry.Controls.Add(this.txtMeasruementValue);
            this.gbMeasDataEntry.Controls.Add(this.lblValue);
            this.gbMeasDataEntry.Controls.Add(this.lblMeasurementType);
            this.gbMeasDataEntry.Controls.Add(this.cmdMeasEdit);
            this.gbMeasDataEntry.Controls.Add(this.cmdMeasDelete);
            this.gbMeasDataEntry.Controls.Add(this.cmdMeasAdd);
            this.gbMeasDataEntry.Controls.Add(this.lvwMeasurementDataEntry);
            this.gbMeasDataEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbMeasDataEntry.Location = new System.Drawing.Point(5, 209);
            this.gbMeasDataEntry.Name = "gbMeasDataEntry";
            this.gbMeasDataEntry.Size = new System.Drawing.Size(776, 191);
            this.gbMeasDataEntry.TabIndex = 1;
            this.gbMeasDataEntry.TabStop = false;
            this.gbMeasDataEntry.Text = "Measurement Data Entry";
            // 
            // cmdMeasurementProvider
            // 
            this.cmdMeasurementProvider.Enabled = false;
            this.cmdMeasurementProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMeasurementProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMeasurementProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdMeasurementProvider.Location = new System.Drawing.Point(372, 142);
            this.cmdMeasurementProvider.Name = "cmdMeasurementProvider";
            this.cmdMeasurementProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdMeasurementProvider.TabIndex = 14;
            this.cmdMeasurementProvider.UseVisualStyleBackColor = true;
            this.cmdMeasurementProvider.Click += new System.EventHandler(this.cmdMeasurementProvider_Click);
            // 
            // lvwMeasurementProvider
            // 
            this.lvwMeasurementProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwMeasurementProvider.Enabled = false;
            this.lvwMeasurementProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwMeasurementProvider.Location = new System.Drawing.Point(132, 142);
            this.lvwMeasurementProvider.MultiSelect = false;
            this.lvwMeasurementProvider.Name = "lvwMeasurementProvider";
            this.lvwMeasurementProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwMeasurementProvider.TabIndex = 13;
            this.lvwMeasurementProvider.TabStop = false;
            this.lvwMeasurementProvider.UseCompatibleStateImageBehavior = false;
            this.lvwMeasurementProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblMeasurementProvider
            // 
            this.lblMeasurementProvider.AutoSize = true;
            this.lblMeasurementProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMeasurementProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementProvider.Location = new System.Drawing.Point(72, 146);
            this.lblMeasurementProvider.Name = "lblMeasurementProvider";
            this.lblMeasurementProvider.Size = new System.Drawing.Size(54, 13);
            this.lblMeasurementProvider.TabIndex = 15;
            this.lblMeasurementProvider.Text = "Provider";
            // 
            // cmdMsrCancel
            // 
            this.cmdMsrCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMsrCancel.Enabled = false;
            this.cmdMsrCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdMsrCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMsrCancel.Location = new System.Drawing.Point(687, 162);
            this.cmdMsrCancel.Name = "cmdMsrCancel";
            this.cmdMsrCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdMsrCancel.TabIndex = 7;
            this.cmdMsrCancel.Text = "Cancel";
            this.cmdMsrCancel.UseVisualStyleBackColor = true;
            this.cmdMsrCancel.Click += new System.EventHandler(this.cmdMsrCancel_Click);
            // 
            // cmdMsrOK
            // 
            this.cmdMsrOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMsrOK.Enabled = false;
            this.cmdMsrOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdMsrOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMsrOK.Location = new System.Drawing.Point(687, 133);
            this.cmdMsrOK.Name = "cmdMsrOK";
            this.cmdMsrOK.Size = new System.Drawing.Size(77, 23);
            this.cmdMsrOK.TabIndex = 6;
            this.cmdMsrOK.Text = "OK";
            this.cmdMsrOK.UseVisualStyleBackColor = true;
            this.cmdMsrOK.Click += new System.EventHandler(this.cmdMsrOK_Click);
            // 
            // cmdMeasurementType
            // 
            this.cmdMeasurementType.Enabled = false;
            this.cmdMeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMeasurementType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMeasurementType.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdMeasurementType.Location = new System.Drawing.Point(372, 107);
            this.cmdMeasurementType.Name = "cmdMeasurementType";
            this.cmdMeasurementType.Size = new System.Drawing.Size(19, 21);
            this.cmdMeasurementType.TabIndex = 4;
            this.cmdMeasurementType.UseVisualStyleBackColor = true;
            this.cmdMeasurementType.Click += new System.EventHandler(this.cmdMeasurementType_Click);
            // 
            // lvwMeasurementType
            // 
            this.lvwMeasurementType.Enabled = false;
            this.lvwMeasurementType.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwMeasurementType.Location = new System.Drawing.Point(132, 107);
            this.lvwMeasurementType.MultiSelect = false;
            this.lvwMeasurementType.Name = "lvwMeasurementType";
            this.lvwMeasurementType.Size = new System.Drawing.Size(243, 21);
            this.lvwMeasurementType.TabIndex = 0;
            this.lvwMeasurementType.TabStop = false;
            this.lvwMeasurementType.UseCompatibleStateImageBehavior = false;
            this.lvwMeasurementType.View = System.Windows.Forms.View.Details;
            // 
            // txtMeasruementValue
            // 
            this.txtMeasruementValue.ContextMenuStrip = this.ctxEmpty;
            this.txtMeasruementValue.Enabled = false;
            this.txtMeasruementValue.Location = new System.Drawing.Point(474, 112);
            this.txtMeasruementValue.Name = "txtMeasruementValue";
            this.txtMeasruementValue.Size = new System.Drawing.Size(100, 20);
            this.txtMeasruementValue.TabIndex = 5;
            this.tltVde.SetToolTip(this.txtMeasruementValue, "Score of Measurement");
            this.txtMeasruementValue.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeasruementValue_Validating);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Location = new System.Drawing.Point(411, 115);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(39, 13);
            this.lblValue.TabIndex = 12;
            this.lblValue.Text = "Value";
            // 
            // lblMeasurementType
            // 
            this.lblMeasurementType.AutoSize = true;
            this.lblMeasurementType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementType.Location = new System.Drawing.Point(12, 115);
            this.lblMeasurementType.Name = "lblMeasurementType";
            this.lblMeasurementType.Size = new System.Drawing.Size(114, 13);
            this.lblMeasurementType.TabIndex = 11;
            this.lblMeasurementType.Text = "Measurement Type";
            // 
            // cmdMeasEdit
            // 
            this.cmdMeasEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMeasEdit.Enabled = false;
            this.cmdMeasEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdMeasEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMeasEdit.Location = new System.Drawing.Point(687, 45);
            this.cmdMeasEdit.Name = "cmdMeasEdit";
            this.cmdMeasEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdMeasEdit.TabIndex = 2;
            this.cmdMeasEdit.Text = "Edit";
            this.cmdMeasEdit.UseVisualStyleBackColor = true;
            this.cmdMeasEdit.Click += new System.EventHandler(this.cmdMeasEdit_Click);
            // 
            // cmdMeasDelete
            // 
            this.cmdMeasDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMeasDelete.Enabled = false;
            this.cmdMeasDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdMeasDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMeasDelete.Location = new System.Drawing.Point(687, 72);
            this.cmdMeasDelete.Name = "cmdMeasDelete";
            this.cmdMeasDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdMeasDelete.TabIndex = 3;
            this.cmdMeasDelete.Text = "Delete";
            this.cmdMeasDelete.UseVisualStyleBackColor = true;
            this.cmdMeasDelete.Click += new System.EventHandler(this.cmdMeasDelete_Click);
            // 
            // cmdMeasAdd
            // 
            this.cmdMeasAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMeasAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdMeasAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMeasAdd.Location = new System.Drawing.Point(687, 18);
            this.cmdMeasAdd.Name = "cmdMeasAdd";
            this.cmdMeasAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdMeasAdd.TabIndex = 1;
            this.cmdMeasAdd.Text = "Add";
            this.cmdMeasAdd.UseVisualStyleBackColor = true;
            this.cmdMeasAdd.Click += new System.EventHandler(this.cmdMeasAdd_Click);
            // 
            // lvwMeasurementDataEntry
            // 
            this.lvwMeasurementDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMeasurementDataEntry.FullRowSelect = true;
            this.lvwMeasurementDataEntry.GridLines = true;
            this.lvwMeasurementDataEntry.Location = new System.Drawing.Point(6, 19);
            this.lvwMeasurementDataEntry.MultiSelect = false;
            this.lvwMeasurementDataEntry.Name = "lvwMeasurementDataEntry";
            this.lvwMeasurementDataEntry.Size = new System.Drawing.Size(675, 76);
            this.lvwMeasurementDataEntry.TabIndex = 0;
            this.lvwMeasurementDataEntry.UseCompatibleStateImageBehavior = false;
            this.lvwMeasurementDataEntry.View = System.Windows.Forms.View.Details;
            this.lvwMeasurementDataEntry.SelectedIndexChanged += new System.EventHandler(this.lvwMeasurementDataEntry_SelectedIndexChanged);
            // 
            // gbMeasurements
            // 
            this.gbMeasurements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMeasurements.Controls.Add(this.lvwMeasurementView);
            this.gbMeasurements.Controls.Add(this.cmdGraph);
            this.gbMeasurements.Controls.Add(this.cmdDisplay);
            this.gbMeasurements.Controls.Add(this.gbMeasDataView);
            this.gbMeasurements.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbMeasurements.Location = new System.Drawing.Point(5, 3);
            this.gbMeasurements.Name = "gbMeasurements";
            this.gbMeasurements.Size = new System.Drawing.Size(776, 200);
            this.gbMeasurements.TabIndex = 0;
            this.gbMeasurements.TabStop = false;
            this.gbMeasurements.Text = "Measurement View";
            // 
            // lvwMeasurementView
            // 
            this.lvwMeasurementView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwMeasurementView.FullRowSelect = true;
            this.lvwMeasurementView.GridLines = true;
            this.lvwMeasurementView.Location = new System.Drawing.Point(6, 64);
            this.lvwMeasurementView.MultiSelect = false;
            this.lvwMeasurementView.Name = "lvwMeasurementView";
            this.lvwMeasurementView.Size = new System.Drawing.Size(770, 127);
            this.lvwMeasurementView.TabIndex = 4;
            this.lvwMeasurementView.UseCompatibleStateImageBehavior = false;
            this.lvwMeasurementView.View = System.Windows.Forms.View.Details;
            // 
            // cmdGraph
            // 
            this.cmdGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGraph.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.ICO_Graph_ico_16x16;
            this.cmdGraph.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGraph.Location = new System.Drawing.Point(677, 29);
            this.cmdGraph.Name = "cmdGraph";
            this.cmdGraph.Size = new System.Drawing.Size(75, 25);
            this.cmdGraph.TabIndex = 3;
            this.cmdGraph.Text = "Graph";
            this.tltVde.SetToolTip(this.cmdGraph, "Click this button to Graph Measurements in Microsoft Excel");
            this.cmdGraph.UseVisualStyleBackColor = true;
            this.cmdGraph.Click += new System.EventHandler(this.cmdGraph_Click);
            // 
            // cmdDisplay
            // 
            this.cmdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDisplay.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmarkred;
            this.cmdDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDisplay.Location = new System.Drawing.Point(584, 29);
            this.cmdDisplay.Name = "cmdDisplay";
            this.cmdDisplay.Size = new System.Drawing.Size(75, 25);
            this.cmdDisplay.TabIndex = 2;
            this.cmdDisplay.Text = "Display";
            this.tltVde.SetToolTip(this.cmdDisplay, "Click this button to Display Measurements in the selected Date Range");
            this.cmdDisplay.UseVisualStyleBackColor = true;
            this.cmdDisplay.Click += new System.EventHandler(this.cmdDisplay_Click);
            // 
            // gbMeasDataView
            // 
            this.gbMeasDataView.Controls.Add(this.dtpMeasEndDate);
            this.gbMeasDataView.Controls.Add(this.lblMeasEndDate);
            this.gbMeasDataView.Controls.Add(this.dtpMeasStartDate);
            this.gbMeasDataView.Controls.Add(this.lblStartDate);
            this.gbMeasDataView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbMeasDataView.Location = new System.Drawing.Point(6, 19);
            this.gbMeasDataView.Name = "gbMeasDataView";
            this.gbMeasDataView.Size = new System.Drawing.Size(583, 39);
            this.gbMeasDataView.TabIndex = 0;
            this.gbMeasDataView.TabStop = false;
            this.gbMeasDataView.Text = "Measurement History";
            // 
            // dtpMeasEndDate
            // 
            this.dtpMeasEndDate.Location = new System.Drawing.Point(368, 12);
            this.dtpMeasEndDate.Name = "dtpMeasEndDate";
            this.dtpMeasEndDate.Size = new System.Drawing.Size(200, 20);
            this.dtpMeasEndDate.TabIndex = 1;
            // 
            // lblMeasEndDate
            // 
            this.lblMeasEndDate.AutoSize = true;
            this.lblMeasEndDate.Location = new System.Drawing.Point(290, 16);
            this.lblMeasEndDate.Name = "lblMeasEndDate";
            this.lblMeasEndDate.Size = new System.Drawing.Size(69, 13);
            this.lblMeasEndDate.TabIndex = 2;
            this.lblMeasEndDate.Text = "Ending Date:";
            // 
            // dtpMeasStartDate
            // 
            this.dtpMeasStartDate.Location = new System.Drawing.Point(84, 12);
            this.dtpMeasStartDate.Name = "dtpMeasStartDate";
            this.dtpMeasStartDate.Size = new System.Drawing.Size(200, 20);
            this.dtpMeasStartDate.TabIndex = 0;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(6, 16);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(72, 13);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Starting Date:";
            // 
            // tbpIntake
            // 
            this.tbpIntake.BackColor = System.Drawing.Color.Transparent;
            this.tbpIntake.Controls.Add(this.tsIntake);
            this.tbpIntake.Controls.Add(this.gbIntakeList);
            this.tbpIntake.Controls.Add(this.gbIntake);
            this.tbpIntake.Controls.Add(this.cmdIntakeCancel);
            this.tbpIntake.Controls.Add(this.cmdIntakeOK);
            this.tbpIntake.Location = new System.Drawing.Point(4, 22);
            this.tbpIntake.Name = "tbpIntake";
            this.tbpIntake.Size = new System.Drawing.Size(786, 403);
            this.tbpIntake.TabIndex = 11;
            this.tbpIntake.Text = "Intake";
            this.tbpIntake.UseVisualStyleBackColor = true;
            // 
            // tsIntake
            // 
            this.tsIntake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateInitialIntake,
            this.toolStripSeparator5,
            this.tsbEditInitialIntake,
            this.toolStripSeparator6,
            this.tsbAddEditUpdate,
            this.toolStripSeparator7,
            this.tsbDeleteIntake,
            this.toolStripSeparator8,
            this.tsbPrintIntake});
            this.tsIntake.Location = new System.Drawing.Point(0, 0);
            this.tsIntake.Name = "tsIntake";
            this.tsIntake.Size = new System.Drawing.Size(786, 25);
            this.tsIntake.TabIndex = 19;
            this.tsIntake.Text = "ToolStrip1";
            this.tsIntake.Visible = false;
            // 
            // tsbCreateInitialIntake
            // 
            this.tsbCreateInitialIntake.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.tsbCreateInitialIntake.Name = "tsbCreateInitialIntake";
            this.tsbCreateInitialIntake.Size = new System.Drawing.Size(128, 22);
            this.tsbCreateInitialIntake.Text = "Create Initial Intake";
            this.tsbCreateInitialIntake.Click += new System.EventHandler(this.tsbCreateInitialIntake_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEditInitialIntake
            // 
            this.tsbEditInitialIntake.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.tsbEditInitialIntake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditInitialIntake.Name = "tsbEditInitialIntake";
            this.tsbEditInitialIntake.Size = new System.Drawing.Size(114, 22);
            this.tsbEditInitialIntake.Text = "Edit Initial Intake";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAddEditUpdate
            // 
            this.tsbAddEditUpdate.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.tsbAddEditUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddEditUpdate.Name = "tsbAddEditUpdate";
            this.tsbAddEditUpdate.Size = new System.Drawing.Size(115, 22);
            this.tsbAddEditUpdate.Text = "Add/Edit Update";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDeleteIntake
            // 
            this.tsbDeleteIntake.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.tsbDeleteIntake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteIntake.Name = "tsbDeleteIntake";
            this.tsbDeleteIntake.Size = new System.Drawing.Size(95, 22);
            this.tsbDeleteIntake.Text = "Delete Intake";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrintIntake
            // 
            this.tsbPrintIntake.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.PrintHS;
            this.tsbPrintIntake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintIntake.Name = "tsbPrintIntake";
            this.tsbPrintIntake.Size = new System.Drawing.Size(87, 22);
            this.tsbPrintIntake.Text = "Print Intake";
            // 
            // gbIntakeList
            // 
            this.gbIntakeList.Controls.Add(this.lvwIntake);
            this.gbIntakeList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbIntakeList.Location = new System.Drawing.Point(0, 32);
            this.gbIntakeList.Name = "gbIntakeList";
            this.gbIntakeList.Size = new System.Drawing.Size(995, 137);
            this.gbIntakeList.TabIndex = 1;
            this.gbIntakeList.TabStop = false;
            this.gbIntakeList.Text = "Patient Intake Documents";
            this.gbIntakeList.Visible = false;
            // 
            // lvwIntake
            // 
            this.lvwIntake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwIntake.FullRowSelect = true;
            this.lvwIntake.GridLines = true;
            this.lvwIntake.Location = new System.Drawing.Point(3, 16);
            this.lvwIntake.MultiSelect = false;
            this.lvwIntake.Name = "lvwIntake";
            this.lvwIntake.Size = new System.Drawing.Size(989, 118);
            this.lvwIntake.TabIndex = 1;
            this.lvwIntake.UseCompatibleStateImageBehavior = false;
            this.lvwIntake.View = System.Windows.Forms.View.Details;
            // 
            // gbIntake
            // 
            this.gbIntake.Controls.Add(this.rtbAssessment);
            this.gbIntake.Enabled = false;
            this.gbIntake.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbIntake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbIntake.Location = new System.Drawing.Point(0, 175);
            this.gbIntake.Name = "gbIntake";
            this.gbIntake.Size = new System.Drawing.Size(995, 196);
            this.gbIntake.TabIndex = 0;
            this.gbIntake.TabStop = false;
            this.gbIntake.Text = "Intake";
            this.gbIntake.Visible = false;
            // 
            // rtbAssessment
            // 
            this.rtbAssessment.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbAssessment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAssessment.EnableAutoDragDrop = true;
            this.rtbAssessment.Location = new System.Drawing.Point(3, 16);
            this.rtbAssessment.Name = "rtbAssessment";
            this.rtbAssessment.Size = new System.Drawing.Size(989, 177);
            this.rtbAssessment.TabIndex = 0;
            this.rtbAssessment.Text = "";
            this.rtbAssessment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbAssessment_MouseDown);
            // 
            // cmdIntakeCancel
            // 
            this.cmdIntakeCancel.Enabled = false;
            this.cmdIntakeCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdIntakeCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdIntakeCancel.Location = new System.Drawing.Point(918, 374);
            this.cmdIntakeCancel.Name = "cmdIntakeCancel";
            this.cmdIntakeCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdIntakeCancel.TabIndex = 8;
            this.cmdIntakeCancel.Text = "Clear";
            this.cmdIntakeCancel.UseVisualStyleBackColor = true;
            this.cmdIntakeCancel.Click += new System.EventHandler(this.cmdIntakeCancel_Click);
            // 
            // cmdIntakeOK
            // 
            this.cmdIntakeOK.Enabled = false;
            this.cmdIntakeOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdIntakeOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdIntakeOK.Location = new System.Drawing.Point(837, 374);
            this.cmdIntakeOK.Name = "cmdIntakeOK";
            this.cmdIntakeOK.Size = new System.Drawing.Size(77, 23);
            this.cmdIntakeOK.TabIndex = 7;
            this.cmdIntakeOK.Text = "OK";
            this.cmdIntakeOK.UseVisualStyleBackColor = true;
            this.cmdIntakeOK.Click += new System.EventHandler(this.cmdIntakeOK_Click);
            // 
            // tbpCDData
            // 
            this.tbpCDData.BackColor = System.Drawing.Color.Transparent;
            this.tbpCDData.Controls.Add(this.gbCDData);
            this.tbpCDData.Location = new System.Drawing.Point(4, 22);
            this.tbpCDData.Name = "tbpCDData";
            this.tbpCDData.Size = new System.Drawing.Size(786, 403);
            this.tbpCDData.TabIndex = 10;
            this.tbpCDData.Text = "CD Data";
            this.tbpCDData.UseVisualStyleBackColor = true;
            // 
            // gbCDData
            // 
            this.gbCDData.Controls.Add(this.txtCDDaysinAfter);
            this.gbCDData.Controls.Add(this.txtCDDaysinRes);
            this.gbCDData.Controls.Add(this.cbCDTypeofContact);
            this.gbCDData.Controls.Add(this.cbCDTypeofComp);
            this.gbCDData.Controls.Add(this.cmdCDCompCode);
            this.gbCDData.Controls.Add(this.lvwCDCompCode);
            this.gbCDData.Controls.Add(this.lblCDDaysinAfter);
            this.gbCDData.Controls.Add(this.lblCDDaysinRes);
            this.gbCDData.Controls.Add(this.lblCDTypeofContact);
            this.gbCDData.Controls.Add(this.lblCDTypeofComp);
            this.gbCDData.Controls.Add(this.lbCDCompCode);
            this.gbCDData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCDData.Enabled = false;
            this.gbCDData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCDData.Location = new System.Drawing.Point(0, 0);
            this.gbCDData.Name = "gbCDData";
            this.gbCDData.Size = new System.Drawing.Size(786, 403);
            this.gbCDData.TabIndex = 0;
            this.gbCDData.TabStop = false;
            this.gbCDData.Text = "Chemical Dependency Data";
            // 
            // txtCDDaysinAfter
            // 
            this.txtCDDaysinAfter.Location = new System.Drawing.Point(169, 182);
            this.txtCDDaysinAfter.Name = "txtCDDaysinAfter";
            this.txtCDDaysinAfter.Size = new System.Drawing.Size(73, 20);
            this.txtCDDaysinAfter.TabIndex = 4;
            // 
            // txtCDDaysinRes
            // 
            this.txtCDDaysinRes.Location = new System.Drawing.Point(169, 142);
            this.txtCDDaysinRes.Name = "txtCDDaysinRes";
            this.txtCDDaysinRes.Size = new System.Drawing.Size(73, 20);
            this.txtCDDaysinRes.TabIndex = 3;
            // 
            // cbCDTypeofContact
            // 
            this.cbCDTypeofContact.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCDTypeofContact.FormattingEnabled = true;
            this.cbCDTypeofContact.Location = new System.Drawing.Point(169, 101);
            this.cbCDTypeofContact.Name = "cbCDTypeofContact";
            this.cbCDTypeofContact.Size = new System.Drawing.Size(259, 21);
            this.cbCDTypeofContact.TabIndex = 2;
            // 
            // cbCDTypeofComp
            // 
            this.cbCDTypeofComp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCDTypeofComp.FormattingEnabled = true;
            this.cbCDTypeofComp.Location = new System.Drawing.Point(169, 61);
            this.cbCDTypeofComp.Name = "cbCDTypeofComp";
            this.cbCDTypeofComp.Size = new System.Drawing.Size(259, 21);
            this.cbCDTypeofComp.TabIndex = 1;
            // 
            // cmdCDCompCode
            // 
            this.cmdCDCompCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCDCompCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCDCompCode.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdCDCompCode.Location = new System.Drawing.Point(409, 21);
            this.cmdCDCompCode.Name = "cmdCDCompCode";
            this.cmdCDCompCode.Size = new System.Drawing.Size(19, 21);
            this.cmdCDCompCode.TabIndex = 21;
            this.cmdCDCompCode.UseVisualStyleBackColor = true;
            this.cmdCDCompCode.Click += new System.EventHandler(this.cmdCDCompCode_Click);
            // 
            // lvwCDCompCode
            // 
            this.lvwCDCompCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwCDCompCode.Location = new System.Drawing.Point(169, 21);
            this.lvwCDCompCode.MultiSelect = false;
            this.lvwCDCompCode.Name = "lvwCDCompCode";
            this.lvwCDCompCode.Size = new System.Drawing.Size(243, 21);
            this.lvwCDCompCode.TabIndex = 0;
            this.lvwCDCompCode.UseCompatibleStateImageBehavior = false;
            this.lvwCDCompCode.View = System.Windows.Forms.View.Details;
            // 
            // lblCDDaysinAfter
            // 
            this.lblCDDaysinAfter.AutoSize = true;
            this.lblCDDaysinAfter.Location = new System.Drawing.Point(6, 185);
            this.lblCDDaysinAfter.Name = "lblCDDaysinAfter";
            this.lblCDDaysinAfter.Size = new System.Drawing.Size(88, 13);
            this.lblCDDaysinAfter.TabIndex = 4;
            this.lblCDDaysinAfter.Text = "Days in Aftercare";
            // 
            // lblCDDaysinRes
            // 
            this.lblCDDaysinRes.AutoSize = true;
            this.lblCDDaysinRes.Location = new System.Drawing.Point(6, 145);
            this.lblCDDaysinRes.Name = "lblCDDaysinRes";
            this.lblCDDaysinRes.Size = new System.Drawing.Size(148, 13);
            this.lblCDDaysinRes.TabIndex = 3;
            this.lblCDDaysinRes.Text = "Days in Residential Treatment";
            // 
            // lblCDTypeofContact
            // 
            this.lblCDTypeofContact.AutoSize = true;
            this.lblCDTypeofContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDTypeofContact.Location = new System.Drawing.Point(6, 104);
            this.lblCDTypeofContact.Name = "lblCDTypeofContact";
            this.lblCDTypeofContact.Size = new System.Drawing.Size(98, 13);
            this.lblCDTypeofContact.TabIndex = 2;
            this.lblCDTypeofContact.Text = "Type of Contact";
            // 
            // lblCDTypeofComp
            // 
            this.lblCDTypeofComp.AutoSize = true;
            this.lblCDTypeofComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDTypeofComp.Location = new System.Drawing.Point(6, 64);
            this.lblCDTypeofComp.Name = "lblCDTypeofComp";
            this.lblCDTypeofComp.Size = new System.Drawing.Size(117, 13);
            this.lblCDTypeofComp.TabIndex = 1;
            this.lblCDTypeofComp.Text = "Type of Component";
            // 
            // lbCDCompCode
            // 
            this.lbCDCompCode.AutoSize = true;
            this.lbCDCompCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCDCompCode.Location = new System.Drawing.Point(6, 25);
            this.lbCDCompCode.Name = "lbCDCompCode";
            this.lbCDCompCode.Size = new System.Drawing.Size(103, 13);
            this.lbCDCompCode.TabIndex = 0;
            this.lbCDCompCode.Text = "Component Code";
            // 
            // tbpSuicideForm
            // 
            this.tbpSuicideForm.Location = new System.Drawing.Point(4, 22);
            this.tbpSuicideForm.Name = "tbpSuicideForm";
            this.tbpSuicideForm.Size = new System.Drawing.Size(786, 403);
            this.tbpSuicideForm.TabIndex = 12;
            this.tbpSuicideForm.Text = "Suicide Form";
            this.tbpSuicideForm.UseVisualStyleBackColor = true;
            // 
            // tltVde
            // 
            this.tltVde.AutomaticDelay = 300;
            this.tltVde.ShowAlways = true;
            // 
            // lblIntake
            // 
            this.lblIntake.AutoSize = true;
            this.lblIntake.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblIntake.Location = new System.Drawing.Point(272, 617);
            this.lblIntake.Name = "lblIntake";
            this.lblIntake.Size = new System.Drawing.Size(243, 39);
            this.lblIntake.TabIndex = 31;
            this.lblIntake.Text = "Access Intake Data?\r\n(You must save the Visit before accessing Intake.)\r\n";
            this.tltVde.SetToolTip(this.lblIntake, "Click Yes to Create/Edit Intake for this Visit");
            this.lblIntake.Visible = false;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 655);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(800, 22);
            this.ssStatus.TabIndex = 28;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(785, 17);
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
            // hlpBh
            // 
            this.hlpBh.HelpNamespace = "C:\\Users\\devuser\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.BehavioralHealthC\\RPMS_Behavioral_Health_System_4.0.chm";
            // 
            // rbIntakeNo
            // 
            this.rbIntakeNo.AutoSize = true;
            this.rbIntakeNo.Checked = true;
            this.rbIntakeNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbIntakeNo.Location = new System.Drawing.Point(587, 625);
            this.rbIntakeNo.Name = "rbIntakeNo";
            this.rbIntakeNo.Size = new System.Drawing.Size(45, 18);
            this.rbIntakeNo.TabIndex = 29;
            this.rbIntakeNo.TabStop = true;
            this.rbIntakeNo.Text = "No";
            this.rbIntakeNo.UseVisualStyleBackColor = true;
            this.rbIntakeNo.Visible = false;
            // 
            // rbIntakeYes
            // 
            this.rbIntakeYes.AutoSize = true;
            this.rbIntakeYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbIntakeYes.Location = new System.Drawing.Point(532, 625);
            this.rbIntakeYes.Name = "rbIntakeYes";
            this.rbIntakeYes.Size = new System.Drawing.Size(49, 18);
            this.rbIntakeYes.TabIndex = 30;
            this.rbIntakeYes.Text = "Yes";
            this.rbIntakeYes.UseVisualStyleBackColor = true;
            this.rbIntakeYes.Visible = false;
            // 
            // cmdHelp
            // 
            this.cmdHelp.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.Help;
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHelp.Location = new System.Drawing.Point(12, 622);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(75, 23);
            this.cmdHelp.TabIndex = 4;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(715, 622);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.saveHS;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(634, 622);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmVisitDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 677);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.gbVisitInfo);
            this.Controls.Add(this.gbTab);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.rbIntakeYes);
            this.Controls.Add(this.rbIntakeNo);
            this.Controls.Add(this.lblIntake);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 0);
            this.Name = "frmVisitDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Visit Data Entry - Regular";
            this.Load += new System.EventHandler(this.frmVisitDataEntry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVisitDataEntry_FormClosing);
            this.gbVisitInfo.ResumeLayout(false);
            this.gbVisitInfo.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.gbTab.ResumeLayout(false);
            this.tcVisit.ResumeLayout(false);
            this.dsm5.ResumeLayout(false);
            this.dsmVgroup.ResumeLayout(false);
            this.tbpPOV.ResumeLayout(false);
            this.tbpPOV.PerformLayout();
            this.gbAxisIV.ResumeLayout(false);
            this.gbAxisIII.ResumeLayout(false);
            this.ctxCopyPaste.ResumeLayout(false);
            this.gbAxisII.ResumeLayout(false);
            this.tbpActivity.ResumeLayout(false);
            this.gbSecondaryProviders.ResumeLayout(false);
            this.gbCPTCodes.ResumeLayout(false);
            this.gbActivity.ResumeLayout(false);
            this.gbActivity.PerformLayout();
            this.tbpSoap.ResumeLayout(false);
            this.tbpSoap.PerformLayout();
            this.gbComment.ResumeLayout(false);
            this.gbSoap.ResumeLayout(false);
            this.gbChiefComplaint.ResumeLayout(false);
            this.gbChiefComplaint.PerformLayout();
            this.tbpRxNotesLabs.ResumeLayout(false);
            this.gbRxLabMenu.ResumeLayout(false);
            this.gbLabGraphDateRange.ResumeLayout(false);
            this.gbLabGraphDateRange.PerformLayout();
            this.gbPrescriptionEntry.ResumeLayout(false);
            this.gbBehavioralHealthMedications.ResumeLayout(false);
            this.ctxCopyLvw.ResumeLayout(false);
            this.gbPCCMedications.ResumeLayout(false);
            this.tbpWellness.ResumeLayout(false);
            this.tbpWellness.PerformLayout();
            this.gbWellnessDataEntry.ResumeLayout(false);
            this.tsWellness.ResumeLayout(false);
            this.tsWellness.PerformLayout();
            this.gbWellnessHistorical.ResumeLayout(false);
            this.gbWellnessMenu.ResumeLayout(false);
            this.tbpMeasurements.ResumeLayout(false);
            this.gbMeasDataEntry.ResumeLayout(false);
            this.gbMeasDataEntry.PerformLayout();
            this.gbMeasurements.ResumeLayout(false);
            this.gbMeasDataView.ResumeLayout(false);
            this.gbMeasDataView.PerformLayout();
            this.tbpIntake.ResumeLayout(false);
            this.tbpIntake.PerformLayout();
            this.tsIntake.ResumeLayout(false);
            this.tsIntake.PerformLayout();
            this.gbIntakeList.ResumeLayout(false);
            this.gbIntake.ResumeLayout(false);
            this.tbpCDData.ResumeLayout(false);
            this.gbCDData.ResumeLayout(false);
            this.gbCDData.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
