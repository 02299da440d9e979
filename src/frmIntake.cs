/*
 * Runs a modal window that lists a patient's intake documents and lets the user view, add, edit,
 * delete, print and electronically sign initial intakes ("I") and their updates ("U"). A caller
 * uses formsetup to pass the record, date, provider, program and patient; it loads the list
 * through rd.CheckTable and then blocks in ShowDialog. Every list column is filled by
 * GetIntakeDocuments, and the handlers read them back by fixed index, so the column order set in
 * LoadColumnHeaders is a contract shared by all methods. The toolbar handlers fill shared fields
 * such as the provider, program, dates, record IENs and mode flags. cmdSave_Click then reads those
 * fields to choose whether SaveAssessment adds or edits a record, and afterwards it reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GalvoZa.BMXNet;
using GalvoZa.BehavioralHealthC.Properties;
namespace GalvoZa.BehavioralHealthC
{
	public class frmIntake : Form
	{
		internal ToolStrip tsIntake;
		internal ToolStripButton tsbCreateInitialIntake;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton tsbEditInitialIntake;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripButton tsbAddEditUpdate;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripButton tsbDeleteIntake;
		private ToolStripSeparator toolStripSeparator8;
		internal GroupBox gbIntakeList;
		internal ListView lvwIntake;
		private GroupBox gbIntake;
		private RichTextBox rtbAssessment;
		private StatusStrip ssStatus;
		private ToolStripStatusLabel ssLabel;
		private ToolStripStatusLabel ssLabel2;
		private ToolStripProgressBar tsPb;
		internal Button cmdSave;
		internal Button cmdClose;
		private ToolStripDropDownButton tsbPrintIntake;
		private ToolStripMenuItem intakeOnlyToolStripMenuItem;
		private ToolStripMenuItem updateOnlyToolStripMenuItem;
		private ToolStripMenuItem bothTheIntakeAndUpdateDocumentsToolStripMenuItem;
		internal Button cmdCancel;
		private ContextMenuStrip ctxCopyPaste;
		private ToolStripMenuItem tsmCut;
		private ToolStripMenuItem tsmCopy;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem tsmPaste;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbHelp;
		private HelpProvider hlpBh;
		/// <summary>
		/// Program used for the save and print requests; filled from the defaults dialog or from
		/// list columns 13 and 5.
		/// </summary>
		public string _sIntakeProgram;

		private System.ComponentModel.IContainer components = null;
		private clsRPMSUtil _Ru = null;
		private clsRPMSData _Rd = null;
		private clsReports _Rp = null;
		private clsVisitDataEntry _vd = null;
		private clsElectronicSignature _es = null;
		/// <summary>
		/// Visit record passed in by formsetup; sent with every save and compared against column 3
		/// when the list loads.
		/// </summary>
		private string _sAmhRec = null;
		public string _sIntakeProviderIEN = null;
		public string _sIntakeProvider = null;
		public string _sIntakeDate = null;
		/// <summary>
		/// True only while a new initial intake is being written; it makes cmdSave_Click send an
		/// add of type "I".
		/// </summary>
		public bool _bInitialIntakeDocument = false;
		public string _sIntakeDocumentIen = null;
		public int _nIntakePatient = 0;
		private string _sIntakeProgramDefault = null;
		/// <summary>
		/// Lets FormClosing close without asking; ResetLocalVariables clears it on cancel and
		/// delete.
		/// </summary>
		private bool _bSaved = false;
		/// <summary>
		/// Set while a document is only being viewed, so FormClosing skips the unsaved-data prompt.
		/// </summary>
		private bool _bViewMode = false;
		/// <summary>
		/// IEN returned by SaveAssessment for the record just saved; it is then handed to the
		/// signature check.
		/// </summary>
		private string _sIntakeIEN = null;
		/// <summary>
		/// For an update, the IEN of the initial intake it belongs to (list column 12); null while
		/// an initial intake itself is edited.
		/// </summary>
		private string _sInitialIntakeIEN = null;
		/// <summary>
		/// True while a new update is being written; it makes cmdSave_Click send an add of type
		/// "U".
		/// </summary>
		private bool _bNewUpdate = false;
		/// <summary>
		/// IEN of the existing record being edited, set by CheckUpdateEdit and sent with edit ("E")
		/// saves.
		/// </summary>
		private string _sUpdateRecIEN = null;
		/// <summary>
		/// Result of the last CheckUpdateEdit; the edit handlers stop and call DoCancel when it is
		/// false.
		/// </summary>
		private bool _bCanEdit = false;
		/// <summary>
		/// Value of clsSystemVariables.sCaller before formsetup replaced it with "Intake"; it is
		/// restored when the form closes.
		/// </summary>
		private string _sOldCaller = null;
		/// <summary>
		/// "I", "U" or, for printing both kinds of document, "B"; edit saves send it as the record
		/// type.
		/// </summary>
		private string _sIntakeType = null;
		private string _sIntakeUpdateDate = null;
		private string _sIntakeDateofLastUpdate = null;
		private LocalSession _local = null;
		/// <summary>
		/// Dialog opened through OpenDialog, tracked so that it can be closed before another one
		/// opens or before this form closes.
		/// </summary>
		private Form _childDialog = null;
		private string _sProgram = null;

		public clsRPMSUtil ru
		{
			get { return _Ru; }
			set { _Ru = value; }
		}
		public clsRPMSData rd
		{
			get { return _Rd; }
			set { _Rd = value; }
		}
		public clsReports rp
		{
			get { return _Rp; }
			set { _Rp = value; }
		}
		public clsVisitDataEntry vd
		{
			get { return _vd; }
			set { _vd = value; }
		}
		public clsElectronicSignature es
		{
			get { return _es; }
			set { _es = value; }
		}
		public string sAmhRec
		{
			get { return _sAmhRec; }
			set { _sAmhRec = value; }
		}
		public string sIntakeProviderIEN
		{
			get { return _sIntakeProviderIEN; }
			set { _sIntakeProviderIEN = value; }
		}
		public string sIntakeProvider
		{
			get { return _sIntakeProvider; }
			set { _sIntakeProvider = value; }
		}
		public string sIntakeDate
		{
			get { return _sIntakeDate; }
			set { _sIntakeDate = value; }
		}
		public bool bInitialIntakeDocument
		{
			get { return _bInitialIntakeDocument; }
			set { _bInitialIntakeDocument = value; }
		}
		public string sIntakeDocumentIen
		{
			get { return _sIntakeDocumentIen; }
			set { _sIntakeDocumentIen = value; }
		}
		public int nIntakePatient
		{
			get { return _nIntakePatient; }
			set { _nIntakePatient = value; }
		}
		public string sIntakeProgram
		{
			get { return _sIntakeProgram; }
			set { _sIntakeProgram = value; }
		}
		public string sIntakeProgramDefault
		{
			get { return _sIntakeProgramDefault; }
			set { _sIntakeProgramDefault = value; }
		}
		public bool bSaved
		{
			get { return _bSaved; }
			set { _bSaved = value; }
		}
		public bool bViewMode
		{
			get { return _bViewMode; }
			set { _bViewMode = value; }
		}
		public string sIntakeIEN
		{
			get { return _sIntakeIEN; }
			set { _sIntakeIEN = value; }
		}
		public string sInitialIntakeIEN
		{
			get { return _sInitialIntakeIEN; }
			set { _sInitialIntakeIEN = value; }
		}
		public bool bNewUpdate
		{
			get { return _bNewUpdate; }
			set { _bNewUpdate = value; }
		}
		public string sUpdateRecIEN
		{
			get { return _sUpdateRecIEN; }
			set { _sUpdateRecIEN = value; }
		}
		public bool bCanEdit
		{
			get { return _bCanEdit; }
			set { _bCanEdit = value; }
		}
		public string sOldCaller
		{
			get { return _sOldCaller; }
			set { _sOldCaller = value; }
		}
		public string sIntakeType
		{
			get { return _sIntakeType; }
			set { _sIntakeType = value; }
		}
		public string sIntakeUpdateDate
		{
			get { return _sIntakeUpdateDate; }
			set { _sIntakeUpdateDate = value; }
		}
		public string sIntakeDateofLastUpdate
		{
			get { return _sIntakeDateofLastUpdate; }
			set { _sIntakeDateofLastUpdate = value; }
		}
		public LocalSession local
		{
			get { return _local; }
			set { _local = value; }
		}
		public Form ChildDialog
		{
			get { return _childDialog; }
			set { _childDialog = value; }
		}
		public string sProgram
		{
			get { return _sProgram; }
			set { _sProgram = value; }
		}

		/// <summary>
		/// Releases the designer-created components container along with the form.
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
		/// Builds the layout: the toolbar, the list group on top, and the narrative group, which
		/// starts disabled, below it. Only Add Initial Intake and Help start enabled. KeyPreview
		/// lets the form's KeyPress handler see keys typed into child controls, so the idle timer
		/// is reset.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tsIntake = new ToolStrip();
			this.tsbCreateInitialIntake = new ToolStripButton();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.tsbEditInitialIntake = new ToolStripButton();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.tsbAddEditUpdate = new ToolStripButton();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.tsbDeleteIntake = new ToolStripButton();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.tsbPrintIntake = new ToolStripDropDownButton();
			this.intakeOnlyToolStripMenuItem = new ToolStripMenuItem();
			this.updateOnlyToolStripMenuItem = new ToolStripMenuItem();
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tsbHelp = new ToolStripButton();
			this.gbIntakeList = new GroupBox();
			this.lvwIntake = new ListView();
			this.gbIntake = new GroupBox();
			this.cmdCancel = new Button();
			this.rtbAssessment = new RichTextBox();
			this.ctxCopyPaste = new ContextMenuStrip(this.components);
			this.tsmCut = new ToolStripMenuItem();
			this.tsmCopy = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tsmPaste = new ToolStripMenuItem();
			this.ssStatus = new StatusStrip();
			this.ssLabel = new ToolStripStatusLabel();
			this.ssLabel2 = new ToolStripStatusLabel();
			this.tsPb = new ToolStripProgressBar();
			this.cmdSave = new Button();
			this.cmdClose = new Button();
			this.hlpBh = new HelpProvider();
			this.tsIntake.SuspendLayout();
			this.gbIntakeList.SuspendLayout();
			this.gbIntake.SuspendLayout();
			this.ctxCopyPaste.SuspendLayout();
			this.ssStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsIntake
			// 
			this.tsIntake.Items.AddRange(new ToolStripItem[] {
				this.tsbCreateInitialIntake,
				this.toolStripSeparator5,
				this.tsbEditInitialIntake,
				this.toolStripSeparator6,
				this.tsbAddEditUpdate,
				this.toolStripSeparator7,
				this.tsbDeleteIntake,
				this.toolStripSeparator8,
				this.tsbPrintIntake,
				this.toolStripSeparator2,
				this.tsbHelp});
			this.tsIntake.Location = new Point(0, 0);
			this.tsIntake.Name = "tsIntake";
			this.tsIntake.Size = new Size(773, 25);
			this.tsIntake.TabIndex = 24;
			this.tsIntake.Text = "ToolStrip1";
			// 
			// tsbCreateInitialIntake
			// 
			this.tsbCreateInitialIntake.AutoToolTip = false;
			this.tsbCreateInitialIntake.Image = Resources.letnum_plusminus_002;
			this.tsbCreateInitialIntake.Name = "tsbCreateInitialIntake";
			this.tsbCreateInitialIntake.Size = new Size(116, 22);
			this.tsbCreateInitialIntake.Text = "Add Initial Intake";
			this.tsbCreateInitialIntake.Click += new EventHandler(this.tsbCreateInitialIntake_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(6, 25);
			// 
			// tsbEditInitialIntake
			// 
			this.tsbEditInitialIntake.AutoToolTip = false;
			this.tsbEditInitialIntake.Enabled = false;
			this.tsbEditInitialIntake.Image = Resources.EditInformationHS;
			this.tsbEditInitialIntake.ImageTransparentColor = Color.Magenta;
			this.tsbEditInitialIntake.Name = "tsbEditInitialIntake";
			this.tsbEditInitialIntake.Size = new Size(114, 22);
			this.tsbEditInitialIntake.Text = "Edit Initial Intake";
			this.tsbEditInitialIntake.Click += new EventHandler(this.tsbEditInitialIntake_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(6, 25);
			// 
			// tsbAddEditUpdate
			// 
			this.tsbAddEditUpdate.AutoToolTip = false;
			this.tsbAddEditUpdate.Enabled = false;
			this.tsbAddEditUpdate.Image = Resources.letnum_plusminus_002;
			this.tsbAddEditUpdate.ImageTransparentColor = Color.Magenta;
			this.tsbAddEditUpdate.Name = "tsbAddEditUpdate";
			this.tsbAddEditUpdate.Size = new Size(115, 22);
			this.tsbAddEditUpdate.Text = "Add/Edit Update";
			this.tsbAddEditUpdate.Click += new EventHandler(this.tsbAddEditUpdate_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(6, 25);
			// 
			// tsbDeleteIntake
			// 
			this.tsbDeleteIntake.AutoToolTip = false;
			this.tsbDeleteIntake.Enabled = false;
			this.tsbDeleteIntake.Image = Resources.DeleteHS;
			this.tsbDeleteIntake.ImageTransparentColor = Color.Magenta;
			this.tsbDeleteIntake.Name = "tsbDeleteIntake";
			this.tsbDeleteIntake.Size = new Size(95, 22);
			this.tsbDeleteIntake.Text = "Delete Intake";
			this.tsbDeleteIntake.Click += new EventHandler(this.tsbDeleteIntake_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(6, 25);
			// 
			// tsbPrintIntake
			// 
			this.tsbPrintIntake.AutoToolTip = false;
			this.tsbPrintIntake.DropDownItems.AddRange(new ToolStripItem[] {
				this.intakeOnlyToolStripMenuItem,
				this.updateOnlyToolStripMenuItem,
				this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem});
			this.tsbPrintIntake.Enabled = false;
			this.tsbPrintIntake.Image = Resources.PrintHS;
			this.tsbPrintIntake.ImageTransparentColor = Color.Magenta;
			this.tsbPrintIntake.Name = "tsbPrintIntake";
			this.tsbPrintIntake.Size = new Size(139, 22);
			this.tsbPrintIntake.Text = "Display/Print Intake";
			// 
			// intakeOnlyToolStripMenuItem
			// 
			this.intakeOnlyToolStripMenuItem.Name = "intakeOnlyToolStripMenuItem";
			this.intakeOnlyToolStripMenuItem.Size = new Size(282, 22);
			this.intakeOnlyToolStripMenuItem.Text = "Intake Document Only";
			this.intakeOnlyToolStripMenuItem.Click += new EventHandler(this.intakeOnlyToolStripMenuItem_Click);
			// 
			// updateOnlyToolStripMenuItem
			// 
			this.updateOnlyToolStripMenuItem.Enabled = false;
			this.updateOnlyToolStripMenuItem.Name = "updateOnlyToolStripMenuItem";
			this.updateOnlyToolStripMenuItem.Size = new Size(282, 22);
			this.updateOnlyToolStripMenuItem.Text = "Update Document Only";
			this.updateOnlyToolStripMenuItem.Click += new EventHandler(this.updateOnlyToolStripMenuItem_Click);
			// 
			// bothTheIntakeAndUpdateDocumentsToolStripMenuItem
			// 
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Enabled = false;
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Name = "bothTheIntakeAndUpdateDocumentsToolStripMenuItem";
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Size = new Size(282, 22);
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Text = "Both the Intake and Update Documents";
			this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Click += new EventHandler(this.bothTheIntakeAndUpdateDocumentsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 25);
			// 
			// tsbHelp
			// 
			this.tsbHelp.AutoToolTip = false;
			this.tsbHelp.Image = Resources.Help;
			this.tsbHelp.ImageTransparentColor = Color.Magenta;
			this.tsbHelp.Name = "tsbHelp";
			this.tsbHelp.Size = new Size(52, 22);
			this.tsbHelp.Text = "Help";
			this.tsbHelp.Click += new EventHandler(this.tsbHelp_Click);
			// 
			// gbIntakeList
			// 
			this.gbIntakeList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gbIntakeList.Controls.Add(this.lvwIntake);
			this.gbIntakeList.FlatStyle = FlatStyle.System;
			this.gbIntakeList.Location = new Point(0, 28);
			this.gbIntakeList.Name = "gbIntakeList";
			this.gbIntakeList.Size = new Size(773, 182);
			this.gbIntakeList.TabIndex = 26;
			this.gbIntakeList.TabStop = false;
			this.gbIntakeList.Text = "Patient Intake Documents                                                                                                                                       * Unsigned Intake";
			// 
			// lvwIntake
			// 
			this.lvwIntake.Dock = DockStyle.Fill;
			this.lvwIntake.FullRowSelect = true;
			this.lvwIntake.GridLines = true;
			this.lvwIntake.HideSelection = false;
			this.lvwIntake.Location = new Point(3, 16);
			this.lvwIntake.MultiSelect = false;
			this.lvwIntake.Name = "lvwIntake";
			this.lvwIntake.Size = new Size(767, 163);
			this.lvwIntake.TabIndex = 1;
			this.lvwIntake.UseCompatibleStateImageBehavior = false;
			this.lvwIntake.View = View.Details;
			// 
			// gbIntake
			// 
			this.gbIntake.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gbIntake.Controls.Add(this.cmdCancel);
			this.gbIntake.Controls.Add(this.rtbAssessment);
			this.gbIntake.Enabled = false;
			this.gbIntake.FlatStyle = FlatStyle.System;
			this.gbIntake.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.gbIntake.Location = new Point(0, 216);
			this.gbIntake.Name = "gbIntake";
			this.gbIntake.Size = new Size(773, 305);
			this.gbIntake.TabIndex = 25;
			this.gbIntake.TabStop = false;
			this.gbIntake.Text = "Intake";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Enabled = false;
			this.cmdCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel.Image = Resources.DeleteHS;
			this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdCancel.Location = new Point(695, 276);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new Size(75, 23);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new EventHandler(this.cmdGroupPatientDataCancel_Click);
			// 
			// rtbAssessment
			// 
			this.rtbAssessment.ContextMenuStrip = this.ctxCopyPaste;
			this.rtbAssessment.EnableAutoDragDrop = true;
			this.rtbAssessment.Location = new Point(3, 16);
			this.rtbAssessment.Name = "rtbAssessment";
			this.rtbAssessment.Size = new Size(767, 255);
			this.rtbAssessment.TabIndex = 0;
			this.rtbAssessment.Text = "";
			// 
			// ctxCopyPaste
			// 
			this.ctxCopyPaste.Items.AddRange(new ToolStripItem[] {
				this.tsmCut,
				this.tsmCopy,
				this.toolStripSeparator1,
				this.tsmPaste});
			this.ctxCopyPaste.Name = "ctxCopyPaste";
			this.ctxCopyPaste.Size = new Size(103, 76);
			// 
			// tsmCut
			// 
			this.tsmCut.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsmCut.Enabled = false;
			this.tsmCut.Name = "tsmCut";
			this.tsmCut.Size = new Size(102, 22);
			this.tsmCut.Text = "Cut";
			this.tsmCut.Click += new EventHandler(this.tsmCut_Click);
			// 
			// tsmCopy
			// 
			this.tsmCopy.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsmCopy.Enabled = false;
			this.tsmCopy.Name = "tsmCopy";
			this.tsmCopy.Size = new Size(102, 22);
			this.tsmCopy.Text = "Copy";
			this.tsmCopy.Click += new EventHandler(this.tsmCopy_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(99, 6);
			// 
			// tsmPaste
			// 
			this.tsmPaste.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsmPaste.Name = "tsmPaste";
			this.tsmPaste.Size = new Size(102, 22);
			this.tsmPaste.Text = "Paste";
			this.tsmPaste.Click += new EventHandler(this.tsmPaste_Click);
			// 
			// ssStatus
			// 
			this.ssStatus.Items.AddRange(new ToolStripItem[] {
				this.ssLabel,
				this.ssLabel2,
				this.tsPb});
			this.ssStatus.Location = new Point(0, 560);
			this.ssStatus.Name = "ssStatus";
			this.ssStatus.Size = new Size(773, 22);
			this.ssStatus.TabIndex = 29;
			this.ssStatus.Text = "statusStrip1";
			// 
			// ssLabel
			// 
			this.ssLabel.BorderStyle = Border3DStyle.RaisedOuter;
			this.ssLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.ssLabel.Name = "ssLabel";
			this.ssLabel.Size = new Size(758, 17);
			this.ssLabel.Spring = true;
			this.ssLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ssLabel2
			// 
			this.ssLabel2.BorderStyle = Border3DStyle.RaisedOuter;
			this.ssLabel2.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.ssLabel2.Name = "ssLabel2";
			this.ssLabel2.Size = new Size(0, 17);
			this.ssLabel2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tsPb
			// 
			this.tsPb.Alignment = ToolStripItemAlignment.Right;
			this.tsPb.Name = "tsPb";
			this.tsPb.Size = new Size(100, 16);
			this.tsPb.Visible = false;
			// 
			// cmdSave
			// 
			this.cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdSave.Enabled = false;
			this.cmdSave.Image = Resources.saveHS;
			this.cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdSave.Location = new Point(614, 527);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new Size(75, 23);
			this.cmdSave.TabIndex = 30;
			this.cmdSave.Text = "Save";
			this.cmdSave.UseVisualStyleBackColor = true;
			this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.Image = Resources.close;
			this.cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new Point(695, 527);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(75, 23);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			// 
			// hlpBh
			// 
			this.hlpBh.HelpNamespace = "C:\\Users\\devuser\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.BehavioralHealthC\\RPMS_Behavioral_Health_System_4.0.chm";
			// 
			// frmIntake
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(773, 582);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.ssStatus);
			this.Controls.Add(this.gbIntakeList);
			this.Controls.Add(this.gbIntake);
			this.Controls.Add(this.tsIntake);
			this.KeyPreview = true;
			this.Location = new Point(8, 60);
			this.Name = "frmIntake";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Intake";
			this.Load += new EventHandler(this.frmIntake_Load);
			this.tsIntake.ResumeLayout(false);
			this.tsIntake.PerformLayout();
			this.gbIntakeList.ResumeLayout(false);
			this.gbIntake.ResumeLayout(false);
			this.ctxCopyPaste.ResumeLayout(false);
			this.ssStatus.ResumeLayout(false);
			this.ssStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Event wiring comes after InitializeComponent because the controls it attaches to do not
		/// exist before then.
		/// </summary>
		public frmIntake()
		{
			InitializeComponent();
			AddEventHandlers();
		}
		private void AddEventHandlers()
		{
			// Handlers wired here in code, on top of the designer's Click and Load handlers.
			lvwIntake.SelectedIndexChanged += lvwIntake_SelectedIndexChanged;
			lvwIntake.DoubleClick += lvwIntake_DoubleClick;
			this.FormClosing += frmIntake_FormClosing;
			lvwIntake.KeyPress += lvwIntake_KeyPress;
			this.FormClosed += frmIntake_FormClosed;
			this.MouseDown += frmIntake_MouseDown;
			this.KeyPress += frmIntake_KeyPress;
			rtbAssessment.MouseDown += rtbAssessment_MouseDown;
			rtbAssessment.KeyPress += rtbAssessment_KeyPress;
			rtbAssessment.KeyDown += rtbAssessment_KeyDown;
		}

		// Gets the RTB text field ready to handle cut, copy, and paste operations
		private void rtbAssessment_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Handles Ctrl+V itself so the narrative gets the paste routine's result instead of
			// the raw clipboard content. Setting Handled suppresses the control's default paste,
			// and the clipboard is then cleared.
			if (e.Control && e.KeyCode == Keys.V)
			{
				ru.DoPaste(ru.rtb);
				e.Handled = true;
				Clipboard.Clear();
			}
		}

		// Gets the RTB text field ready to handle invalid character check
		private void rtbAssessment_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Carat Check
			if (e.KeyChar == Convert.ToChar("^"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("*"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("~"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("|"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar(";"))
			{
				e.Handled = true;
			}
		}

		// Perform the right click copy, cut and paste functions
		private void rtbAssessment_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs m)
		{
			// The shared helper decides from the click and the selection whether Copy and Cut are
			// enabled; the menu handlers below act on ru.rtb.
			ru.DoMouseDown(m, rtbAssessment, tsmCopy, tsmCut);
		}
		private void tsmCut_Click(System.Object sender, System.EventArgs e)
		{
			ru.DoCut(ru.rtb);
		}
		private void tsmCopy_Click(System.Object sender, System.EventArgs e)
		{
			ru.DoCopy(ru.rtb);
		}
		private void tsmPaste_Click(System.Object sender, System.EventArgs e)
		{
			ru.DoPaste(ru.rtb);
		}

		//  Reset the time out timer on a key press
		private void frmIntake_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Any key in the form refreshes the shared last-activity time that the idle timeout is
			// measured from.
			clsSystemVariables.dTimer = DateTime.Now;
		}

		//  Reset the time out timer on a mouse click
		private void frmIntake_MouseDown(object sender, MouseEventArgs e)
		{
			clsSystemVariables.dTimer = DateTime.Now;
		}

		// Resets call stack
		private void frmIntake_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Undoes the sCaller change made in formsetup, so the caller that opened this form is
			// current again.
			clsSystemVariables.sCaller = sOldCaller;
		}

		// Invalid character check on the list
		private void lvwIntake_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same filtering as the narrative box, apart from ";".
			if (e.KeyChar == Convert.ToChar("^"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("*"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("~"))
			{
				e.Handled = true;
			}
			if (e.KeyChar == Convert.ToChar("|"))
			{
				e.Handled = true;
			}
		}

		//  If data has been changed, and no save is performed, ask if they wish to save.
		private void frmIntake_FormClosing(object sender, FormClosingEventArgs e)
		{
			// TimeOut Shutdown, close nicely so we don't tie up ports
			if (clsSystemVariables.bTimeOutShutdown)
			{
				CloseChildDialog();
				return;
			}
			// We are in the on line view mode, close without question
			if (bViewMode)
			{
				CloseChildDialog();
				return;
			}
			// The data has been saved, close without question
			if (bSaved)
			{
				CloseChildDialog();
				return;
			}
			var answer = MessageBox.Show("Unsaved Data Will Be Lost, Continue?", "Continue?", MessageBoxButtons.YesNo);
			if (DialogResult.No == answer)
			{
				e.Cancel = true;
			}
		}
		private void lvwIntake_DoubleClick(object sender, EventArgs e)
		{
			// Display Assessment in View Mode
			ListView lvw = lvwIntake;
			// Reads the first selected row, so it relies on the double click having selected one.
			string sIRec = lvw.SelectedItems[0].Text;
			string sLine = null;
			string sX = "AMHG GET VISIT ASSESSMENT^" + sIRec;
			string sTableName = "IntakeDocument";
			string sSubTableName = "Generic";
			try
			{
				// Loads the narrative rows for the record into the shared data set under
				// "IntakeDocument", then joins the Assessment column of every row in order. For
				// example, rows "Pt reports" and " poor sleep" become "Pt reports poor sleep".
				rd.CheckTable(sX, sTableName, sSubTableName, true);
				System.Data.DataTable objDT = clsSystemVariables.dsDataSet.Tables[sTableName];
				string sRtb;
				foreach (System.Data.DataRow objDR in objDT.Rows)
				{
					sRtb = objDR["Assessment"].ToString();
					sLine += sRtb;
				}
				rtbAssessment.Text = sLine;
			}
			catch (Exception ex)
			{
				ru.GenericError(ex, sX);
			}
			// The box is enabled but read-only, and view mode makes closing skip the unsaved
			// prompt.
			bViewMode = true;
			gbIntake.Enabled = true;
			rtbAssessment.ReadOnly = true;
		}
		private void lvwIntake_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every change of selection clears the add modes and resets the buttons; the branch
			// below then enables them again for the row's type.
			bInitialIntakeDocument = false;
			bNewUpdate = false;
			tsbEditInitialIntake.Enabled = false;
			tsbDeleteIntake.Enabled = true;
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				// With no row selected, every action except creating an initial intake is turned
				// off.
				tsbAddEditUpdate.Enabled = false;
				tsbDeleteIntake.Enabled = false;
				tsbEditInitialIntake.Enabled = false;
				tsbPrintIntake.Enabled = false;
			}
			else
			{
				rtbAssessment.ReadOnly = true;
				gbIntake.Enabled = true;
				ru.DisableColor(rtbAssessment);
				ListViewItem lvwI = lvw.SelectedItems[0];
				int nIndex = lvw.SelectedItems[0].Index;
				string sIRec = lvwI.Text;
				// Column 2 holds the type ("I" or "U") and column 0 the record IEN.
				string sIntakeType = lvwI.SubItems[2].Text;
				this.sIntakeType = sIntakeType;
				string sIntakeStatus = lvwI.SubItems[3].Text;
				bool bFound = false;
				if (sIntakeType == "I")
				{
					tsbPrintIntake.Enabled = true;
					intakeOnlyToolStripMenuItem.Enabled = true;
					bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Enabled = true;
					tsbAddEditUpdate.Text = "Add Update";
					tsbAddEditUpdate.Image = Resources.letnum_plusminus_002;
				}
				else
				{
					tsbPrintIntake.Enabled = true;
					bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Enabled = false;
					updateOnlyToolStripMenuItem.Enabled = true;
					intakeOnlyToolStripMenuItem.Enabled = false;
					tsbAddEditUpdate.Text = "Edit Update";
					tsbAddEditUpdate.Image = Resources.EditInformationHS;
				}
				// Shows the selected record's narrative read-only before the button states are
				// finished.
				GetAssessment(sIRec);
				if (sIntakeType == "I")
				{
					tsbEditInitialIntake.Enabled = true;
					tsbAddEditUpdate.Enabled = true;
				}
				else if (sIntakeType == "U")
				{
					tsbAddEditUpdate.Enabled = true;
				}
				// Looks for any row whose column 12 (its initial intake) equals the selected IEN.
				// For example, if initial intake 42 is selected and an update row carries "42" in
				// column 12, bFound becomes true.
				foreach (ListViewItem item in lvwIntake.Items)
				{
					if (item.SubItems[12].Text == sIRec)
					{
						bFound = true;
					}
				}
				// For an initial intake, the update and both-documents print options are offered
				// only when at least one update refers to it.
				if (sIntakeType == "I")
				{
					if (bFound)
					{
						updateOnlyToolStripMenuItem.Enabled = true;
						bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Enabled = true;
					}
					else
					{
						updateOnlyToolStripMenuItem.Enabled = false;
						bothTheIntakeAndUpdateDocumentsToolStripMenuItem.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// Creates the data, utility, report and signature helpers; the handlers use them, so this
		/// must run before the list is loaded.
		/// </summary>
		private void InitializeClasses()
		{
			rd = new clsRPMSData();
			ru = new clsRPMSUtil();
			rp = new clsReports();
			es = new clsElectronicSignature();
		}
		private void frmIntake_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Entry point for callers. It creates the helpers, saves the previous sCaller and stores
		/// the passed context. It then builds the columns, loads the documents, and shows the form
		/// modally. The call blocks until the form closes, and after that the idle timer is
		/// refreshed.
		/// </summary>
		public void formsetup(string sRec, string sEdt, string sPPien, string sPP, string sPrg, int nPat)
		{
			InitializeClasses();
			sOldCaller = clsSystemVariables.sCaller;
			clsSystemVariables.sCaller = "Intake";
			sAmhRec = sRec;
			sIntakeDate = sEdt;
			sIntakeProviderIEN = sPPien;
			sIntakeProvider = sPP;
			sIntakeProgramDefault = sPrg;
			nIntakePatient = nPat;
			local = clsSystemVariables.Framework.LocalSession;
			ssLabel.Text = clsPatient.sPatstat;
			LoadColumnHeaders();
			GetIntakeDocuments(sRec, nIntakePatient, sIntakeProgramDefault);
			tsbCreateInitialIntake.Enabled = true;
			this.ShowDialog();
			clsSystemVariables.dTimer = DateTime.Now;
		}
		private void LoadColumnHeaders()
		{
			// Zero-width columns hide data the handlers need; each index noted below must match
			// the SubItems order in GetIntakeDocuments.
			ListView lvw = lvwIntake;
			lvw.Columns.Clear();
			lvw.Columns.Add("BMXIEN", 0);
			//0 To add IEN to first record
			lvw.Columns.Add("", 25);
			//1
			lvw.Columns.Add("Type", 0);
			//2
			lvw.Columns.Add("AMHREC", 0);
			//visit string used for getting assessment 'C' for call visit for 3
			lvw.Columns.Add("Initiated", 100);
			//4
			lvw.Columns.Add("Program", 150);
			//5
			lvw.Columns.Add("Initial Provider", 200);
			//6
			lvw.Columns.Add("Updated", 100);
			//7
			lvw.Columns.Add("Update Provider", 200);
			//8
			lvw.Columns.Add("Signed", 0);
			//9 Hidden, To identify if the document has been signed or not
			lvw.Columns.Add("IPIen", 0);
			//10 Hidden, Provider IEN of Intake Document
			lvw.Columns.Add("UpdIen", 0);
			//11 Hidden, Provider IEN of Update Document
			lvw.Columns.Add("InitialIntake", 0);
			//12 Hidden, To enter the Initial Intake IEN
			lvw.Columns.Add("UpdateProgram", 0);
			//13 Hidden, To enter the Update Program
			lvw.Columns.Add("User Updated", 0);
			//14 Hidden, To enter the user that updated the record
			lvw.Columns.Add("Date of Last Update", 0);
			//15 Hidden, To enter the date the record was last updated
		}
		/// <summary>
		/// Clears and refills the list for patient nP and program sPrg. Only rows whose AMHREC
		/// equals sR can turn the edit buttons off, which happens when such a row is signed.
		/// </summary>
		private void GetIntakeDocuments(string sR, int nP, string sPrg)
		{
			lvwIntake.Items.Clear();
			// The request carries the patient and program joined by "|", for example patient 123
			// and program "MH" give "AMHG GET INTAKE DOCUMENTS^123|MH".
			string sX = "AMHG GET INTAKE DOCUMENTS^" + nP + "|" + sPrg;
			string sSubTableName = "IntakeDocuments";
			string sTableName = "Generic";
			string sIntakeIEN = null;
			string sIType = null;
			string sAmhRec = null;
			string sIdate = null;
			string sIprog = null;
			string sIprovider = null;
			string sUdate = null;
			string sUprovider = null;
			string sSigned = null;
			string sIPIen = null;
			string sUIen = null;
			string sInitialIntake = null;
			string sUpdateProgram = null;
			string sUserUpdated = null;
			string sDateOfLastUpdate = null;

			try
			{
				rd.CheckTable(sX, sSubTableName, sTableName, true);
				DataTable objDT = clsSystemVariables.dsDataSet.Tables[sSubTableName];
				foreach (DataRow objDr in objDT.Rows)
				{
					sIntakeIEN = objDr["BMXIEN"].ToString();
					sIType = objDr["Type"].ToString();
					sAmhRec = objDr["AMHREC"].ToString();
					sIdate = objDr["DateInitial"].ToString();
					sIprog = objDr["Program"].ToString();
					sIprovider = objDr["ProviderInitial"].ToString();
					sUdate = objDr["DateUpdate"].ToString();
					sUprovider = objDr["ProviderUpdate"].ToString();
					sSigned = objDr["Signed"].ToString();
					sIPIen = objDr["IPIen"].ToString();
					sUIen = objDr["UpdIen"].ToString();
					sInitialIntake = objDr["InitialIntake"].ToString();
					sUpdateProgram = objDr["UpdateProgram"].ToString();
					sUserUpdated = objDr["UserUpdate"].ToString();
					sDateOfLastUpdate = objDr["DateofLastUpdate"].ToString();
					// Subitems are added in column order, so each comment gives the column index
					// used elsewhere.
					ListViewItem objItem = new ListViewItem(sIntakeIEN);
					// 0
					objItem.SubItems.Add(sSigned == "N" ? "*" : "");
					// 1
					objItem.SubItems.Add(sIType);
					// 2
					objItem.SubItems.Add(sAmhRec);
					// 3
					objItem.SubItems.Add(sIdate);
					// 4
					objItem.SubItems.Add(sIprog);
					// 5
					objItem.SubItems.Add(sIprovider);
					// 6
					objItem.SubItems.Add(sUdate);
					// 7
					objItem.SubItems.Add(sUprovider);
					// 8
					objItem.SubItems.Add(sSigned);
					// 9
					objItem.SubItems.Add(sIPIen);
					// 10
					objItem.SubItems.Add(sUIen);
					// 11
					objItem.SubItems.Add(sInitialIntake);
					// 12
					objItem.SubItems.Add(sUpdateProgram);
					// 13
					objItem.SubItems.Add(sUserUpdated);
					// 14
					objItem.SubItems.Add(sDateOfLastUpdate);
					// 15
					lvwIntake.Items.Add(objItem);
					// A signed row for the current visit record disables editing initial intakes
					// and updates.
					if (sAmhRec == sR)
					{
						if (sSigned == "Y")
						{
							tsbEditInitialIntake.Enabled = false;
							tsbAddEditUpdate.Enabled = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ru.GenericError(ex, sX);
			}
		}
		/// <summary>
		/// Clears every per-document field and the narrative; DoCancel and the delete handler call
		/// it to return to the plain list state.
		/// </summary>
		private void ResetLocalVariables()
		{
			bInitialIntakeDocument = false;
			sIntakeDocumentIen = null;
			bSaved = false;
			bViewMode = false;
			sIntakeIEN = null;
			sInitialIntakeIEN = null;
			bNewUpdate = false;
			sUpdateRecIEN = null;
			sIntakeType = null;
			rtbAssessment.Text = "";
		}
		/// <summary>
		/// Disables the whole toolbar at once rather than each button, so the individual Enabled
		/// states stay as they were.
		/// </summary>
		private void DisableToolBarButtons()
		{
			tsIntake.Enabled = false;
		}
		private void EnableToolBarButtons()
		{
			tsIntake.Enabled = true;
		}
		/// <summary>
		/// Starts a new initial intake using the default program and the logged-in user as
		/// provider. The defaults dialog may change these values, and cancelling it leaves the form
		/// unchanged apart from those fields.
		/// </summary>
		private void tsbCreateInitialIntake_Click(System.Object sender, System.EventArgs e)
		{
			sIntakeProgram = sIntakeProgramDefault;
			sIntakeDate = "";
			// user logged in when
			sIntakeProviderIEN = clsSystemVariables.nDUZ.ToString();
			// user logged in
			sIntakeProvider = clsSystemVariables.sDUZName;
			// used for default
			bool bAsk = GetIntakeDefaults(sIntakeProgram, sIntakeDate, sIntakeProviderIEN, sIntakeProvider, "", true);
			if (!bAsk)
				return;
			// After this the save path adds a type "I" record; the list is locked until Save or
			// Cancel.
			bInitialIntakeDocument = true;
			sIntakeType = "I";
			bNewUpdate = false;
			gbIntakeList.Enabled = false;
			gbIntake.Enabled = true;
			cmdCancel.Enabled = true;
			cmdSave.Enabled = true;
			rtbAssessment.Text = "";
			rtbAssessment.ReadOnly = false;
			ru.EnableColor(rtbAssessment);
			bViewMode = false;
			DisableToolBarButtons();
		}
		/// <summary>
		/// Shows the defaults dialog seeded with the given values. On any result other than Cancel
		/// it copies the chosen date, program, provider IEN, provider name and update date into the
		/// fields that the save reads. It returns false only for Cancel.
		/// </summary>
		private bool GetIntakeDefaults(string sPrg, string sIdt, string sPPIen, string sPP, string sUdt, bool bInitial)
		{
			frmIntakeDefaults aForm = new frmIntakeDefaults();
			aForm.formsetup(sPrg, sIdt, sPPIen, sPP, sUdt, bInitial);
			if (aForm.DialogResult == DialogResult.Cancel)
			{
				return false;
			}
			else
			{
				sIntakeDate = aForm.sIntakeDate;
				sIntakeProgram = aForm.sIntakeProgram;
				sIntakeProviderIEN = aForm.sIntakeProviderIEN;
				sIntakeProvider = aForm.sIntakeProvider;
				sIntakeUpdateDate = aForm.sIntakeLastUpdated;
				return true;
			}
		}
		/// <summary>
		/// Lets the user pick a provider; the fields change only when the dialog returns OK.
		/// </summary>
		private void GetProvider()
		{
			// Edit a sub section, there are no required fields, so don't bother to make them choose
			frmIntakeProvider aForm = new frmIntakeProvider();
			aForm.formsetup(sIntakeProviderIEN, sIntakeProvider);
			if (DialogResult.OK == aForm.DialogResult)
			{
				sIntakeProviderIEN = aForm.sPPIen;
				sIntakeProvider = aForm.sPP;
			}
		}
		private void cmdClose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Edits the selected initial intake. CheckUpdateEdit runs first because it validates
		/// ownership and signature, loads the narrative, and sets the date and provider fields. The
		/// defaults dialog that follows starts from those values.
		/// </summary>
		private void tsbEditInitialIntake_Click(System.Object sender, System.EventArgs e)
		{
			sIntakeType = "I";
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Item to Edit", "Required", MessageBoxButtons.OK);
				return;
			}
			//Someone may have updated this record since this user opened the form.  
			//To be safe we need to select the most recent record, make sure none have been updated, and then allow the update
			int nIndex = lvw.SelectedItems[0].Index;
			// Columns 5, 10 and 15 hold the program, the initial provider IEN and the date of the
			// last update.
			sIntakeProgram = lvw.SelectedItems[0].SubItems[5].Text;
			sIntakeProviderIEN = lvw.SelectedItems[0].SubItems[10].Text;
			sIntakeDateofLastUpdate = lvw.SelectedItems[0].SubItems[15].Text;
			CheckUpdateEdit(nIndex, lvwIntake);
			if (!bCanEdit)
			{
				DoCancel();
				return;
			}
			bool bAsk = GetIntakeDefaults(sIntakeProgram, sIntakeDate, sIntakeProviderIEN, sIntakeProvider, sIntakeDateofLastUpdate, true);
			if (!bAsk)
			{
				DoCancel();
				return;
			}
			rtbAssessment.ReadOnly = false;
			ru.EnableColor(rtbAssessment);
			DisableToolBarButtons();
		}
		/// <summary>
		/// Deletes the selected document after several checks. The user needs the delete key or the
		/// site override. The user must match one of the row's provider columns unless the override
		/// applies. An initial intake must have no updates, and a signed one needs the signed-note
		/// key or the override. Last comes a confirmation.
		/// </summary>
		private void tsbDeleteIntake_Click(System.Object sender, System.EventArgs e)
		{
			// Check if they have the authority to delete an Intake Initial Or Update
			if (!local.User.HasSecurityKey("AMHZ DELETE RECORD") && !clsBHSiteParameters.bDeleteOverride)
			{
				MessageBox.Show("You do not have the security access to delete an Intake Document. Please see your supervisor or program manager.", "Key Required", MessageBoxButtons.OK);
				return;
			}
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Item to Delete", "Required", MessageBoxButtons.OK);
				return;
			}
			string sIRec = lvw.SelectedItems[0].Text;
			string sType = lvw.SelectedItems[0].SubItems[2].Text;
			string sVisit = lvw.SelectedItems[0].SubItems[3].Text;
			string sSigned = lvw.SelectedItems[0].SubItems[9].Text;
			string sIprovider = lvw.SelectedItems[0].SubItems[10].Text;
			string sUprovider = lvw.SelectedItems[0].SubItems[11].Text;
			string sProgram = lvw.SelectedItems[0].SubItems[14].Text;
			// Empty update provider or column-14 values fall back to the initial provider IEN
			// before comparing with the user's Duz.
			if (sUprovider == "")
			{
				sUprovider = sIprovider;
			}
			if (sProgram == "")
			{
				sProgram = sIprovider;
			}
			if (sIprovider != local.User.Duz && sUprovider != local.User.Duz && sProgram != local.User.Duz)
			{
				if (!clsBHSiteParameters.bDeleteOverride)
				{
					MessageBox.Show("You are not the provider or the person who entered this Intake, you cannot delete it.", "Message", MessageBoxButtons.OK);
					return;
				}
			}
			// Do not delete an Initial Intake if an Update was performed on it
			if (sType == "I")
			{
				// Any update row whose column 12 points at this IEN blocks deleting the initial
				// intake.
				bool bUpd = false;
				foreach (ListViewItem lvwI in lvwIntake.Items)
				{
					string sT = lvwI.SubItems[2].Text;
					string sInI = lvwI.SubItems[12].Text;
					if (sT == "U" && sInI == sIRec)
					{
						bUpd = true;
					}
				}
				if (bUpd)
				{
					MessageBox.Show("This Initial Intake has Updates associated with it, it cannot be deleted.", "Message", MessageBoxButtons.OK);
					return;
				}
			}
			// Don't delete a signed record, even if you are the provider, you may not have created it
			if (sSigned == "Y")
			{
				if (!local.User.HasSecurityKey("AMHZ DELETE SIGNED NOTE") && !clsBHSiteParameters.bDeleteOverride)
				{
					MessageBox.Show("You cannot delete this document, it has been electronically signed.  Please see your supervisor or program manager.", "Key Missing", MessageBoxButtons.OK);
					return;
				}
			}
			var objResponse = ru.ConfirmDelete();
			if (objResponse == DialogResult.No)
				return;
			// The delete request carries only the record IEN.
			string sX = "AMHG INTAKE DELETE^" + sIRec;
			string sTableName = "IntakeDelete";
			string sSubTableName = "Generic";
			try
			{
				rd.CheckTable(sX, sTableName, sSubTableName, true);
			}
			catch (Exception ex)
			{
				ru.GenericError(ex, sX);
			}
			lvw.SelectedItems[0].Remove();
			ResetLocalVariables();
			cmdCancel.Enabled = false;
			cmdSave.Enabled = false;
			// If delete an Initial Intake, go back to initial state, except for possibly an Initial Intake
			if (sType == "I")
			{
				tsbCreateInitialIntake.Enabled = true;
				tsbAddEditUpdate.Enabled = false;
				tsbDeleteIntake.Enabled = false;
				tsbPrintIntake.Enabled = false;
			}
		}
		/// <summary>
		/// Saves the narrative in one of three modes. A new initial intake is an add ("A") of type
		/// "I". A new update is an add of type "U" linked to sInitialIntakeIEN. Anything else is an
		/// edit ("E") of sUpdateRecIEN with the current type. An empty text is refused before any
		/// request is sent.
		/// </summary>
		private void cmdSave_Click(System.Object sender, System.EventArgs e)
		{
			vd = new clsVisitDataEntry();
			if (rtbAssessment.Text == "")
			{
				MessageBox.Show("Intake narrative required", "Required", MessageBoxButtons.OK);
				return;
			}
			ru.ReplaceInvalidCharacters(rtbAssessment);
			// The replacement of "/n" with "^B" uses a "^" as a delimiter, so cannot store those
			if (bInitialIntakeDocument)
			{
				// The record IEN is empty here, because the server assigns it for a new document.
				sIntakeIEN = SaveAssessment("A", sAmhRec, rtbAssessment.Text, nIntakePatient, "", sIntakeProviderIEN, sIntakeProgram, sIntakeDate, "", "I", sIntakeUpdateDate);
				vd.StoreError(sIntakeIEN);
			}
			else if (bNewUpdate)
			{
				sIntakeIEN = SaveAssessment("A", sAmhRec, rtbAssessment.Text, nIntakePatient, "", sIntakeProviderIEN, sIntakeProgram, sIntakeDate, sInitialIntakeIEN, "U", sIntakeUpdateDate);
				vd.StoreError(sIntakeIEN);
			}
			else
			{
				sIntakeIEN = SaveAssessment("E", sAmhRec, rtbAssessment.Text, nIntakePatient, sUpdateRecIEN, sIntakeProviderIEN, sIntakeProgram, sIntakeDate, sInitialIntakeIEN, sIntakeType, sIntakeUpdateDate);
				vd.StoreError(sIntakeIEN);
			}
			// An empty result means the save produced no record, so signing, reloading the list
			// and resetting the buttons are all skipped.
			if (string.IsNullOrEmpty(sIntakeIEN))
				return;
			// The signature prompt appears only when CheckEsig reports "1" in the first piece of
			// the status.
			bool bNew = CheckEsig(sIntakeIEN);
			if (bNew)
			{
				DoESig(sIntakeIEN);
			}
			// Reloading the list refreshes the signed flags and the button states before browse
			// mode is restored.
			GetIntakeDocuments(sAmhRec, nIntakePatient, sIntakeProgramDefault);
			gbIntakeList.Enabled = true;
			gbIntake.Enabled = false;
			cmdCancel.Enabled = false;
			cmdSave.Enabled = false;
			rtbAssessment.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
			EnableToolBarButtons();
		}
		/// <summary>
		/// Asks for the electronic signature and signs record sRec. The signature and encounter are
		/// passed through static fields of clsElectronicSignature. They are cleared at the start,
		/// and cleared again at the end unless the post-sign check returns early. After a
		/// successful sign, piece 2 of the "~"-separated status must be "1", otherwise piece 3 is
		/// shown as the message.
		/// </summary>
		private void DoESig(string sRec)
		{
			string E1 = "";
			clsElectronicSignature.sElectronicSignature = "";
			clsElectronicSignature.sElectronicSignatureEncounter = sRec;
			es.AskForEsig();
			if (string.IsNullOrEmpty(clsElectronicSignature.sElectronicSignature))
			{
				MessageBox.Show("You did not Electronically Sign the Intake", "Message", MessageBoxButtons.OK);
			}
			else
			{
				clsElectronicSignature.bIsSigned = es.SignIntake(sRec, clsElectronicSignature.sElectronicSignature);
				if (clsElectronicSignature.bIsSigned)
				{
					E1 = es.CheckIntakeESig(sRec);
					if (ru.GetPiece(E1, "~", 2) != "1")
					{
						string sErrsig = ru.GetPiece(E1, "~", 3);
						MessageBox.Show(sErrsig, "Message", MessageBoxButtons.OK);
						return;
					} // Error, so just exit the routine
				}
				clsElectronicSignature.sElectronicSignature = "";
				clsElectronicSignature.sElectronicSignatureEncounter = "";
			}
		}
		/// <summary>
		/// On an update row it edits that update; on an initial row it starts a new update attached
		/// to it. The program comes from column 13 and falls back to column 5 when empty.
		/// </summary>
		private void tsbAddEditUpdate_Click(System.Object sender, System.EventArgs e)
		{
			this.sIntakeType = "U";
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Initial Intake to Add/Edit an Update", "Initial Intake Required", MessageBoxButtons.OK);
				return;
			}
			int nIndex = lvw.SelectedItems[0].Index;
			string sIRec = lvw.SelectedItems[0].Text;
			string sIntakeType = lvw.SelectedItems[0].SubItems[2].Text;
			string sIntakeProviderIen = lvw.SelectedItems[0].SubItems[10].Text;
			string sUpdateProviderIen = lvw.SelectedItems[0].SubItems[11].Text;
			string sIntakeProvidername = lvw.SelectedItems[0].SubItems[6].Text;
			string sUpdateProvidername = lvw.SelectedItems[0].SubItems[8].Text;
			sIntakeProgram = lvw.SelectedItems[0].SubItems[13].Text;
			sIntakeDateofLastUpdate = lvw.SelectedItems[0].SubItems[15].Text;
			if (sIntakeProgram == "")
			{
				sIntakeProgram = lvw.SelectedItems[0].SubItems[5].Text;
			}
			sInitialIntakeIEN = lvw.SelectedItems[0].SubItems[12].Text;
			// CheckUpdateEdit sets sIntakeUpdateDate, sIntakeProviderIEN and sIntakeProvider, and
			// the defaults dialog starts from them.
			if (sIntakeType == "U")
			{
				CheckUpdateEdit(nIndex, lvw);
				if (!bCanEdit)
				{
					DoCancel();
					return;
				}
				bool bAsk = GetIntakeDefaults(sIntakeProgram, sIntakeUpdateDate, sIntakeProviderIEN, sIntakeProvider, sIntakeDateofLastUpdate, false);
				if (!bAsk)
				{
					DoCancel();
					return;
				}
				rtbAssessment.ReadOnly = false;
				ru.EnableColor(rtbAssessment);
				DisableToolBarButtons();
			}
			else
			{
				// A new update starts with a blank date and is seeded with the initial intake's
				// provider from columns 10 and 6.
				sIntakeDate = "";
				// For a New Update
				bool bAsk = GetIntakeDefaults(sIntakeProgram, sIntakeDate, sIntakeProviderIen, sIntakeProvidername, "", false);
				if (!bAsk)
				{
					DoCancel();
					return;
				}
				bNewUpdate = true;
				bViewMode = false;
				rtbAssessment.Text = "";
				gbIntakeList.Enabled = false;
				gbIntake.Enabled = true;
				cmdCancel.Enabled = true;
				cmdSave.Enabled = true;
				// The selected row's IEN becomes the parent that the update is saved against.
				sInitialIntakeIEN = sIRec;
				rtbAssessment.ReadOnly = false;
				ru.EnableColor(rtbAssessment);
				DisableToolBarButtons();
			}
		}
		/// <summary>
		/// Checks whether row nI may be edited and, if so, prepares it. Editing is refused unless
		/// the user's Duz matches the initial provider, the update provider (which falls back to
		/// the initial provider) or column 14. Signed rows are refused too. A refusal shows a
		/// message, sets bCanEdit false and deselects the row. An accepted row fills the save
		/// fields, loads its narrative and switches to edit layout.
		/// </summary>
		public void CheckUpdateEdit(int nI, ListView l)
		{
			bCanEdit = true;
			string sI = l.Items[nI].Text;
			string sType = l.Items[nI].SubItems[2].Text;
			string sVisit = l.Items[nI].SubItems[3].Text;
			// visit string
			string sDate = l.Items[nI].SubItems[4].Text;
			// date
			string sUdate = l.Items[nI].SubItems[7].Text;
			// update date
			string sSigned = l.Items[nI].SubItems[9].Text;
			string sIprovider = l.Items[nI].SubItems[10].Text;
			string sUprovider = l.Items[nI].SubItems[11].Text;
			string sProgram = l.Items[nI].SubItems[14].Text;
			string sProvider;
			if (sUprovider == "")
			{
				// If no update provider, insert the initial provider IEN
				sUprovider = sIprovider;
			}
			if (sIprovider != local.User.Duz && sUprovider != local.User.Duz && sProgram != local.User.Duz)
			{
				MessageBox.Show("You are not the provider or the person who entered this Intake, you cannot edit it.", "Message", MessageBoxButtons.OK);
				bCanEdit = false;
				l.Items[nI].Selected = false;
				return;
			}
			if (sSigned == "Y")
			{
				if (sType == "U")
				{
					MessageBox.Show("This Intake Update document has been signed.  You cannot edit it.", "Message", MessageBoxButtons.OK);
					bCanEdit = false;
					l.Items[nI].Selected = false;
					return;
				}
				else
				{
					MessageBox.Show("This Initial Intake document has been signed.  You cannot edit it.", "Message", MessageBoxButtons.OK);
					bCanEdit = false;
					l.Items[nI].Selected = false;
					return;
				}
			}
			// Provider, Date, Visit, Last Update, Initial or Update?
			if (sType == "I")
			{
				// For an initial intake, the provider name comes from column 6, and no parent IEN
				// is kept.
				sProvider = l.Items[nI].SubItems[6].Text;
				sIntakeProviderIEN = sIprovider;
				// Provider IEN
				sIntakeProvider = sProvider;
				// Provider Name
				sUpdateRecIEN = sI;
				// Record IEN
				sIntakeDate = sDate;
				// Date of Record
				sInitialIntakeIEN = null;
				// Not needed
				GetAssessment(sI);
				gbIntakeList.Enabled = false;
				gbIntake.Enabled = true;
				cmdCancel.Enabled = true;
				cmdSave.Enabled = true;
				bViewMode = false;
			}
			else
			{
				// For an update, the update provider's name from column 8 is used, falling back to
				// the initial provider's name in column 6 when empty.
				sProvider = l.Items[nI].SubItems[8].Text;
				if (sProvider == "")
				{
					sProvider = l.Items[nI].SubItems[6].Text;
				}
				sIntakeProviderIEN = sUprovider;
				// Provider IEN
				sIntakeProvider = sProvider;
				// Provider Name
				sUpdateRecIEN = sI;
				// Record IEN
				sIntakeDate = sDate;
				// Date of Record
				sIntakeUpdateDate = sUdate;
				// Date of Record
				sInitialIntakeIEN = l.Items[nI].SubItems[12].Text; // Initial IEn
				GetAssessment(sI);
				gbIntakeList.Enabled = false;
				gbIntake.Enabled = true;
				cmdCancel.Enabled = true;
				cmdSave.Enabled = true;
				bViewMode = false;
			}
		}
		/// <summary>
		/// Fetches the record's narrative and writes the joined Assessment rows into the box; any
		/// failure is reported through GenericError and leaves the box as it was.
		/// </summary>
		private void GetAssessment(string sIRec)
		{
			string sLine = null;
			string sX = "AMHG GET VISIT ASSESSMENT^" + sIRec;
			string sTableName = "IntakeDocument";
			string sSubTableName = "Generic";
			try
			{
				rd.CheckTable(sX, sTableName, sSubTableName, true);
				System.Data.DataTable objDT = clsSystemVariables.dsDataSet.Tables[sTableName];
				string sRtb;
				foreach (System.Data.DataRow objDR in objDT.Rows)
				{
					sRtb = objDR["Assessment"].ToString();
					sLine += sRtb;
				}
				rtbAssessment.Text = sLine;
			}
			catch (Exception ex)
			{
				ru.GenericError(ex, sX);
			}
		}
		private void intakeOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Item to Print", "Required", MessageBoxButtons.OK);
				return;
			}
			string sIRec = lvw.SelectedItems[0].Text;
			sIntakeType = "I";
			// Prints only the initial intake, passing the selected row's IEN.
			rp.PrintIntake(sIntakeType, sIRec);
		}
		private void updateOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvwIntake.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Item to Print", "Required", MessageBoxButtons.OK);
				return;
			}
			sIntakeType = "U";
			string sSelect = null;
			string sIntakeIEN = lvwIntake.SelectedItems[0].SubItems[12].Text;
			string sType = lvwIntake.SelectedItems[0].SubItems[2].Text;
			// An update row prints just itself, as "initialIEN|updateIEN", for example "42|57"; an
			// initial row lets the user pick updates through DoUpdateSelect.
			if (sType == "U")
			{
				sSelect = sIntakeIEN + "|" + lvwIntake.SelectedItems[0].Text;
			}
			else
			{
				sSelect = DoUpdateSelect();
			}
			// Convert.ToString leaves a null string null, so nothing prints when the selection was
			// cancelled.
			if (Convert.ToString(sSelect) != null)
			{
				rp.PrintIntake(sIntakeType, sSelect);
			}
		}
		private void bothTheIntakeAndUpdateDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvwIntake.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Item to Print", "Required", MessageBoxButtons.OK);
				return;
			}
			// "B" prints the intake together with the updates chosen in the selection dialog.
			sIntakeType = "B";
			string sSelect = DoUpdateSelect();
			if (Convert.ToString(sSelect) != null)
			{
				rp.PrintIntake(sIntakeType, sSelect);
			}
		}
		private void cmdGroupPatientDataCancel_Click(object sender, EventArgs e)
		{
			DoCancel();
		}
		/// <summary>
		/// Leaves any add or edit mode: it clears the fields, makes the narrative read-only,
		/// unlocks the list and enables the toolbar again.
		/// </summary>
		private void DoCancel()
		{
			ResetLocalVariables();
			gbIntakeList.Enabled = true;
			gbIntake.Enabled = false;
			cmdCancel.Enabled = false;
			cmdSave.Enabled = false;
			rtbAssessment.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
			rtbAssessment.ReadOnly = true;
			EnableToolBarButtons();
		}
		// We are closing down the Application because a time out has occurred.
		// Thus we are already closing down, just make sure this closes now.
		//***************************************************************************
		private void aForm_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// A child closed during a timeout shutdown posts Close through BeginInvoke, so this
			// form closes after the current close event has finished.
			if (clsSystemVariables.bTimeOutShutdown)
			{
				this.BeginInvoke(new System.Windows.Forms.MethodInvoker(Close));
			}
		}
		// This closes the currently active child dialog. Call this method before
		// any cascaded call is made to a different form within this form
		//***************************************************************************
		public void CloseChildDialog()
		{
			// The reference is cleared after closing so that a second call does nothing.
			if (ChildDialog != null)
			{
				ChildDialog.Close();
				ChildDialog = null;
			}
		}
		// Close the Form of the dialog you are in. Called by
		// child to indicate the need for the parent form to be closed from
		// the child.
		//***************************************************************************
		public void CascadedClose()
		{
			CloseChildDialog();
		}

		// Get Help
		private void tsbHelp_Click(System.Object sender, System.EventArgs e)
		{
			// Opens the installed help file at topic 115.
			Help.ShowHelp(this, ru.GetInstallPath("RPMS_Behavioral_Health_System_4.0.chm"), HelpNavigator.TopicId, "115");
		}

		// Stores Assessment in File
		// Returns record A for IEN, or *Error Message
		public string SaveAssessment(string sD, string sAmhRec, string sA, int nPat, string sI, string sPP, string sPrg, string sEdt, string sIdIen, string sItyp, string sUdt)
		{
			// Sends ten "|"-separated fields followed by the narrative. For example, an add of an
			// initial intake sends "A|rec|patient||provider|program|date||I|updateDate|text". The
			// result is whatever ru.CheckForError reads from the "SaveAssessment" table, or "" if
			// the request threw.
			string P1 = "|";
			string sRecord = "";
			string sX = "AMHG SAVE ASSESSMENT^" + sD + P1 + sAmhRec + P1 + nPat + P1 + sI + P1 + sPP + P1 + sPrg + P1 + sEdt + P1 + sIdIen + P1 + sItyp + P1 + sUdt + P1 + sA;
			string sTableName = "SaveAssessment";
			string sSubTableName = "Generic";
			try
			{
				rd.CheckTable(sX, sTableName, sSubTableName, true);
				sRecord = ru.CheckForError(sTableName);
			}
			catch (Exception ex)
			{
				ru.GenericError(ex, sX);
			}
			return sRecord;
		}
		private bool CheckEsig(string sRec)
		{
			// Reads the signature status for the record; a first "~" piece of "1" means a
			// signature should be taken, and anything else shows piece 3 and returns false.
			string E1 = es.CheckIntakeESig(sRec);
			string sErr = "";
			if (ru.GetPiece(E1, "~", 1) == "1")
			{
				return true;
			}
			sErr = ru.GetPiece(E1, "~", 3);
			MessageBox.Show(sErr, "Message", MessageBoxButtons.OK);
			return false;
		}
		/// <summary>
		/// Lets the user pick updates of the selected initial intake and returns "initialIEN|"
		/// followed by each chosen value and a "~". For example, IEN 42 with choices 7 and 9 gives
		/// "42|7~9~". It returns null when nothing is selected in the list or the dialog reports no
		/// choice.
		/// </summary>
		private String DoUpdateSelect()
		{
			ListView lvw = lvwIntake;
			if (lvw.SelectedItems.Count == 0)
			{
				MessageBox.Show("You did not select an Initial Intake to Print", "Initial Intake Required", MessageBoxButtons.OK);
				return null;
			}
			string sInitialIntakeIEN = lvw.SelectedItems[0].Text;
			string sType = lvw.SelectedItems[0].SubItems[2].Text;
			string sSelect = sInitialIntakeIEN + "|";
			frmIntakeUpdates aForm = new frmIntakeUpdates();
			aForm.formsetup(sAmhRec, sInitialIntakeIEN, sIntakeProgram, true, true);
			var d = aForm.dIntakeSelectedArray;
			if (aForm.bUpdateSelected)
			{
				foreach (var kvp in d)
				{
					sSelect += kvp.Value + "~";
				}
			}
			else
			{
				return null;
			}
			return sSelect;
		}
		// Opens a child dialog and ensures the cleanup of the exiting
		// dialog is done right, as well as cleanup of the new child
		// dialog
		//***************************************************************************
		public DialogResult OpenDialog(Form aForm)
		{
			//Kill any existing child
			CloseChildDialog();
			//Assumes currentchild is closed or closing
			ChildDialog = aForm;
			// Ensures the cleanup of the child
			aForm.FormClosed += aForm_FormClosed;
			// The FormClosed hook is attached before the dialog is shown, so a timeout close of
			// the child also closes this form.
			return ChildDialog.ShowDialog(this);
		}

		/// <summary>
		/// Opens the defaults dialog with blank values and returns the program it holds afterwards.
		/// </summary>
		public string GetProgram()
		{
			frmIntakeDefaults aForm = new frmIntakeDefaults();
			aForm.formsetup("", "", "", "", "", true);
			return aForm.sIntakeProgram;
		}
	}

}
