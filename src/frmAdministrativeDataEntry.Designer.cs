namespace GalvoZa.BehavioralHealthC
{
    partial class frmAdministrativeDataEntry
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
            this.components = new System.ComponentModel.Container();
            this.gbAdministrativeEntry = new System.Windows.Forms.GroupBox();
            this.dtpAdministrativeEncounterDate = new System.Windows.Forms.DateTimePicker();
            this.txtProviderNarrative = new System.Windows.Forms.TextBox();
            this.cmdProblem = new System.Windows.Forms.Button();
            this.lvwAdministrativeProblem = new System.Windows.Forms.ListView();
            this.txtAdministrativeNumberServed = new System.Windows.Forms.TextBox();
            this.txtAdministrativeActivityTime = new System.Windows.Forms.TextBox();
            this.cbAdministrativeProgram = new System.Windows.Forms.ComboBox();
            this.rtbAdministrativeComment = new System.Windows.Forms.RichTextBox();
            this.ctxCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.lblAdministrativeComment = new System.Windows.Forms.Label();
            this.cmdAdministrativeActivityCode = new System.Windows.Forms.Button();
            this.lvwAdministrativeActivityCode = new System.Windows.Forms.ListView();
            this.cmdAdministrativeProvider = new System.Windows.Forms.Button();
            this.lvwAdministrativeProvider = new System.Windows.Forms.ListView();
            this.lblAdministrativeProviderNarrative = new System.Windows.Forms.Label();
            this.lblAdministrativePrimaryProblem = new System.Windows.Forms.Label();
            this.lblAdministrativeNumberServed = new System.Windows.Forms.Label();
            this.lblAdministrativeActivityTime = new System.Windows.Forms.Label();
            this.lblAdministrativeActivityCode = new System.Windows.Forms.Label();
            this.lblAdministrativePrimaryProvider = new System.Windows.Forms.Label();
            this.lblAdministrativeProgram = new System.Windows.Forms.Label();
            this.lblAdministrativeEncounterDate = new System.Windows.Forms.Label();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.cmdAdministrativeSave = new System.Windows.Forms.Button();
            this.cmdAdministrativeClose = new System.Windows.Forms.Button();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbAdministrativeEntry.SuspendLayout();
            this.ctxCopyPaste.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAdministrativeEntry
            // 
            this.gbAdministrativeEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAdministrativeEntry.Controls.Add(this.dtpAdministrativeEncounterDate);
            this.gbAdministrativeEntry.Controls.Add(this.txtProviderNarrative);
            this.gbAdministrativeEntry.Controls.Add(this.cmdProblem);
            this.gbAdministrativeEntry.Controls.Add(this.lvwAdministrativeProblem);
            this.gbAdministrativeEntry.Controls.Add(this.txtAdministrativeNumberServed);
            this.gbAdministrativeEntry.Controls.Add(this.txtAdministrativeActivityTime);
            this.gbAdministrativeEntry.Controls.Add(this.cbAdministrativeProgram);
            this.gbAdministrativeEntry.Controls.Add(this.rtbAdministrativeComment);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeComment);
            this.gbAdministrativeEntry.Controls.Add(this.cmdAdministrativeActivityCode);
            this.gbAdministrativeEntry.Controls.Add(this.lvwAdministrativeActivityCode);
            this.gbAdministrativeEntry.Controls.Add(this.cmdAdministrativeProvider);
            this.gbAdministrativeEntry.Controls.Add(this.lvwAdministrativeProvider);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeProviderNarrative);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativePrimaryProblem);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeNumberServed);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeActivityTime);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeActivityCode);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativePrimaryProvider);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeProgram);
            this.gbAdministrativeEntry.Controls.Add(this.lblAdministrativeEncounterDate);
            this.gbAdministrativeEntry.Enabled = false;
            this.gbAdministrativeEntry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbAdministrativeEntry.Location = new System.Drawing.Point(0, 1);
            this.gbAdministrativeEntry.Name = "gbAdministrativeEntry";
            this.gbAdministrativeEntry.Size = new System.Drawing.Size(804, 521);
            this.gbAdministrativeEntry.TabIndex = 0;
            this.gbAdministrativeEntry.TabStop = false;
            this.gbAdministrativeEntry.Text = "Administrative Entry";
            // 
            // dtpAdministrativeEncounterDate
            // 
            this.dtpAdministrativeEncounterDate.CustomFormat = "dddd, MMMM dd, yyyy   hh:mm tt";
            this.dtpAdministrativeEncounterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdministrativeEncounterDate.Location = new System.Drawing.Point(146, 50);
            this.dtpAdministrativeEncounterDate.Name = "dtpAdministrativeEncounterDate";
            this.dtpAdministrativeEncounterDate.Size = new System.Drawing.Size(258, 20);
            this.dtpAdministrativeEncounterDate.TabIndex = 3;
            // 
            // txtProviderNarrative
            // 
            this.txtProviderNarrative.Location = new System.Drawing.Point(145, 154);
            this.txtProviderNarrative.MaxLength = 240;
            this.txtProviderNarrative.Name = "txtProviderNarrative";
            this.txtProviderNarrative.Size = new System.Drawing.Size(651, 20);
            this.txtProviderNarrative.TabIndex = 8;
            // 
            // cmdProblem
            // 
            this.cmdProblem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProblem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProblem.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdProblem.Location = new System.Drawing.Point(385, 118);
            this.cmdProblem.Name = "cmdProblem";
            this.cmdProblem.Size = new System.Drawing.Size(19, 21);
            this.cmdProblem.TabIndex = 18;
            this.cmdProblem.UseVisualStyleBackColor = true;
            this.cmdProblem.Click += new System.EventHandler(this.cmdProblem_Click);
            // 
            // lvwAdministrativeProblem
            // 
            this.lvwAdministrativeProblem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwAdministrativeProblem.Location = new System.Drawing.Point(145, 118);
            this.lvwAdministrativeProblem.MultiSelect = false;
            this.lvwAdministrativeProblem.Name = "lvwAdministrativeProblem";
            this.lvwAdministrativeProblem.Size = new System.Drawing.Size(243, 21);
            this.lvwAdministrativeProblem.TabIndex = 7;
            this.lvwAdministrativeProblem.UseCompatibleStateImageBehavior = false;
            this.lvwAdministrativeProblem.View = System.Windows.Forms.View.Details;
            // 
            // txtAdministrativeNumberServed
            // 
            this.txtAdministrativeNumberServed.Location = new System.Drawing.Point(537, 82);
            this.txtAdministrativeNumberServed.Name = "txtAdministrativeNumberServed";
            this.txtAdministrativeNumberServed.Size = new System.Drawing.Size(45, 20);
            this.txtAdministrativeNumberServed.TabIndex = 6;
            this.txtAdministrativeNumberServed.Text = "1";
            this.txtAdministrativeNumberServed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdministrativeNumberServed_KeyPress);
            // 
            // txtAdministrativeActivityTime
            // 
            this.txtAdministrativeActivityTime.Location = new System.Drawing.Point(537, 52);
            this.txtAdministrativeActivityTime.MaxLength = 999;
            this.txtAdministrativeActivityTime.Name = "txtAdministrativeActivityTime";
            this.txtAdministrativeActivityTime.Size = new System.Drawing.Size(45, 20);
            this.txtAdministrativeActivityTime.TabIndex = 4;
            this.txtAdministrativeActivityTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdministrativeActivityTime_KeyPress);
            // 
            // cbAdministrativeProgram
            // 
            this.cbAdministrativeProgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbAdministrativeProgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAdministrativeProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbAdministrativeProgram.FormattingEnabled = true;
            this.cbAdministrativeProgram.Location = new System.Drawing.Point(145, 16);
            this.cbAdministrativeProgram.Name = "cbAdministrativeProgram";
            this.cbAdministrativeProgram.Size = new System.Drawing.Size(259, 21);
            this.cbAdministrativeProgram.TabIndex = 1;
            this.cbAdministrativeProgram.SelectedIndexChanged += new System.EventHandler(this.cbAdministrativeProgram_SelectedIndexChanged);
            // 
            // rtbAdministrativeComment
            // 
            this.rtbAdministrativeComment.ContextMenuStrip = this.ctxCopyPaste;
            this.rtbAdministrativeComment.Location = new System.Drawing.Point(145, 192);
            this.rtbAdministrativeComment.Name = "rtbAdministrativeComment";
            this.rtbAdministrativeComment.Size = new System.Drawing.Size(651, 240);
            this.rtbAdministrativeComment.TabIndex = 9;
            this.rtbAdministrativeComment.Text = "";
            this.rtbAdministrativeComment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbAdministrativeComment_MouseDown);
            // 
            // ctxCopyPaste
            // 
            this.ctxCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCut,
            this.tsmCopy,
            this.toolStripSeparator1,
            this.tsmPaste});
            this.ctxCopyPaste.Name = "ctxCopyPaste";
            this.ctxCopyPaste.Size = new System.Drawing.Size(113, 76);
            // 
            // tsmCut
            // 
            this.tsmCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCut.Enabled = false;
            this.tsmCut.Name = "tsmCut";
            this.tsmCut.Size = new System.Drawing.Size(112, 22);
            this.tsmCut.Text = "Cut";
            this.tsmCut.Click += new System.EventHandler(this.tsmCut_Click);
            // 
            // tsmCopy
            // 
            this.tsmCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCopy.Enabled = false;
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(112, 22);
            this.tsmCopy.Text = "Copy";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // tsmPaste
            // 
            this.tsmPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Size = new System.Drawing.Size(112, 22);
            this.tsmPaste.Text = "Paste";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // lblAdministrativeComment
            // 
            this.lblAdministrativeComment.AutoSize = true;
            this.lblAdministrativeComment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeComment.Location = new System.Drawing.Point(14, 195);
            this.lblAdministrativeComment.Name = "lblAdministrativeComment";
            this.lblAdministrativeComment.Size = new System.Drawing.Size(51, 13);
            this.lblAdministrativeComment.TabIndex = 20;
            this.lblAdministrativeComment.Text = "Comment";
            // 
            // cmdAdministrativeActivityCode
            // 
            this.cmdAdministrativeActivityCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdministrativeActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdministrativeActivityCode.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdAdministrativeActivityCode.Location = new System.Drawing.Point(777, 19);
            this.cmdAdministrativeActivityCode.Name = "cmdAdministrativeActivityCode";
            this.cmdAdministrativeActivityCode.Size = new System.Drawing.Size(19, 21);
            this.cmdAdministrativeActivityCode.TabIndex = 12;
            this.cmdAdministrativeActivityCode.UseVisualStyleBackColor = true;
            this.cmdAdministrativeActivityCode.Click += new System.EventHandler(this.cmdAdministrativeActivityCode_Click);
            // 
            // lvwAdministrativeActivityCode
            // 
            this.lvwAdministrativeActivityCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwAdministrativeActivityCode.Location = new System.Drawing.Point(537, 19);
            this.lvwAdministrativeActivityCode.MultiSelect = false;
            this.lvwAdministrativeActivityCode.Name = "lvwAdministrativeActivityCode";
            this.lvwAdministrativeActivityCode.Size = new System.Drawing.Size(243, 21);
            this.lvwAdministrativeActivityCode.TabIndex = 2;
            this.lvwAdministrativeActivityCode.UseCompatibleStateImageBehavior = false;
            this.lvwAdministrativeActivityCode.View = System.Windows.Forms.View.Details;
            // 
            // cmdAdministrativeProvider
            // 
            this.cmdAdministrativeProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdministrativeProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdministrativeProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdAdministrativeProvider.Location = new System.Drawing.Point(385, 82);
            this.cmdAdministrativeProvider.Name = "cmdAdministrativeProvider";
            this.cmdAdministrativeProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdAdministrativeProvider.TabIndex = 12;
            this.cmdAdministrativeProvider.UseVisualStyleBackColor = true;
            this.cmdAdministrativeProvider.Click += new System.EventHandler(this.cmdAdministrativeProvider_Click);
            // 
            // lvwAdministrativeProvider
            // 
            this.lvwAdministrativeProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwAdministrativeProvider.Location = new System.Drawing.Point(145, 82);
            this.lvwAdministrativeProvider.MultiSelect = false;
            this.lvwAdministrativeProvider.Name = "lvwAdministrativeProvider";
            this.lvwAdministrativeProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwAdministrativeProvider.TabIndex = 5;
            this.lvwAdministrativeProvider.UseCompatibleStateImageBehavior = false;
            this.lvwAdministrativeProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblAdministrativeProviderNarrative
            // 
            this.lblAdministrativeProviderNarrative.AutoSize = true;
            this.lblAdministrativeProviderNarrative.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeProviderNarrative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativeProviderNarrative.Location = new System.Drawing.Point(12, 157);
            this.lblAdministrativeProviderNarrative.Name = "lblAdministrativeProviderNarrative";
            this.lblAdministrativeProviderNarrative.Size = new System.Drawing.Size(110, 13);
            this.lblAdministrativeProviderNarrative.TabIndex = 19;
            this.lblAdministrativeProviderNarrative.Text = "Provider Narrative";
            // 
            // lblAdministrativePrimaryProblem
            // 
            this.lblAdministrativePrimaryProblem.AutoSize = true;
            this.lblAdministrativePrimaryProblem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativePrimaryProblem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativePrimaryProblem.Location = new System.Drawing.Point(12, 118);
            this.lblAdministrativePrimaryProblem.Name = "lblAdministrativePrimaryProblem";
            this.lblAdministrativePrimaryProblem.Size = new System.Drawing.Size(134, 13);
            this.lblAdministrativePrimaryProblem.TabIndex = 17;
            this.lblAdministrativePrimaryProblem.Text = "Primary Problem (POV)";
            // 
            // lblAdministrativeNumberServed
            // 
            this.lblAdministrativeNumberServed.AutoSize = true;
            this.lblAdministrativeNumberServed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeNumberServed.Location = new System.Drawing.Point(437, 82);
            this.lblAdministrativeNumberServed.Name = "lblAdministrativeNumberServed";
            this.lblAdministrativeNumberServed.Size = new System.Drawing.Size(81, 13);
            this.lblAdministrativeNumberServed.TabIndex = 16;
            this.lblAdministrativeNumberServed.Text = "Number Served";
            // 
            // lblAdministrativeActivityTime
            // 
            this.lblAdministrativeActivityTime.AutoSize = true;
            this.lblAdministrativeActivityTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeActivityTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativeActivityTime.Location = new System.Drawing.Point(437, 52);
            this.lblAdministrativeActivityTime.Name = "lblAdministrativeActivityTime";
            this.lblAdministrativeActivityTime.Size = new System.Drawing.Size(80, 13);
            this.lblAdministrativeActivityTime.TabIndex = 14;
            this.lblAdministrativeActivityTime.Text = "Activity Time";
            // 
            // lblAdministrativeActivityCode
            // 
            this.lblAdministrativeActivityCode.AutoSize = true;
            this.lblAdministrativeActivityCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativeActivityCode.Location = new System.Drawing.Point(437, 19);
            this.lblAdministrativeActivityCode.Name = "lblAdministrativeActivityCode";
            this.lblAdministrativeActivityCode.Size = new System.Drawing.Size(82, 13);
            this.lblAdministrativeActivityCode.TabIndex = 11;
            this.lblAdministrativeActivityCode.Text = "Activity Code";
            // 
            // lblAdministrativePrimaryProvider
            // 
            this.lblAdministrativePrimaryProvider.AutoSize = true;
            this.lblAdministrativePrimaryProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativePrimaryProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativePrimaryProvider.Location = new System.Drawing.Point(12, 82);
            this.lblAdministrativePrimaryProvider.Name = "lblAdministrativePrimaryProvider";
            this.lblAdministrativePrimaryProvider.Size = new System.Drawing.Size(99, 13);
            this.lblAdministrativePrimaryProvider.TabIndex = 15;
            this.lblAdministrativePrimaryProvider.Text = "Primary Provider";
            // 
            // lblAdministrativeProgram
            // 
            this.lblAdministrativeProgram.AutoSize = true;
            this.lblAdministrativeProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativeProgram.Location = new System.Drawing.Point(12, 19);
            this.lblAdministrativeProgram.Name = "lblAdministrativeProgram";
            this.lblAdministrativeProgram.Size = new System.Drawing.Size(53, 13);
            this.lblAdministrativeProgram.TabIndex = 10;
            this.lblAdministrativeProgram.Text = "Program";
            // 
            // lblAdministrativeEncounterDate
            // 
            this.lblAdministrativeEncounterDate.AutoSize = true;
            this.lblAdministrativeEncounterDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAdministrativeEncounterDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrativeEncounterDate.Location = new System.Drawing.Point(12, 50);
            this.lblAdministrativeEncounterDate.Name = "lblAdministrativeEncounterDate";
            this.lblAdministrativeEncounterDate.Size = new System.Drawing.Size(129, 13);
            this.lblAdministrativeEncounterDate.TabIndex = 13;
            this.lblAdministrativeEncounterDate.Text = "Encounter Date/Time";
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 486);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(804, 22);
            this.ssStatus.TabIndex = 33;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(789, 17);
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
            // cmdAdministrativeSave
            // 
            this.cmdAdministrativeSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAdministrativeSave.Enabled = false;
            this.cmdAdministrativeSave.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.saveHS;
            this.cmdAdministrativeSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdministrativeSave.Location = new System.Drawing.Point(639, 451);
            this.cmdAdministrativeSave.Name = "cmdAdministrativeSave";
            this.cmdAdministrativeSave.Size = new System.Drawing.Size(75, 23);
            this.cmdAdministrativeSave.TabIndex = 3;
            this.cmdAdministrativeSave.Text = "Save";
            this.cmdAdministrativeSave.UseVisualStyleBackColor = true;
            this.cmdAdministrativeSave.Click += new System.EventHandler(this.cmdAdministrativeSave_Click);
            // 
            // cmdAdministrativeClose
            // 
            this.cmdAdministrativeClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAdministrativeClose.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdAdministrativeClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdministrativeClose.Location = new System.Drawing.Point(720, 451);
            this.cmdAdministrativeClose.Name = "cmdAdministrativeClose";
            this.cmdAdministrativeClose.Size = new System.Drawing.Size(75, 23);
            this.cmdAdministrativeClose.TabIndex = 3;
            this.cmdAdministrativeClose.Text = "Close";
            this.cmdAdministrativeClose.UseVisualStyleBackColor = true;
            this.cmdAdministrativeClose.Click += new System.EventHandler(this.cmdAdministrativeClose_Click);
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // frmAdministrativeDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 508);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.cmdAdministrativeSave);
            this.Controls.Add(this.cmdAdministrativeClose);
            this.Controls.Add(this.gbAdministrativeEntry);
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmAdministrativeDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Administrative Data Entry";
            this.Load += new System.EventHandler(this.frmAdministrativeDataEntry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAdministrativeDataEntry_FormClosing);
            this.gbAdministrativeEntry.ResumeLayout(false);
            this.gbAdministrativeEntry.PerformLayout();
            this.ctxCopyPaste.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Button cmdAdministrativeSave;
        internal System.Windows.Forms.Button cmdAdministrativeClose;
        private System.Windows.Forms.GroupBox gbAdministrativeEntry;
        private System.Windows.Forms.ComboBox cbAdministrativeProgram;
        private System.Windows.Forms.RichTextBox rtbAdministrativeComment;
        private System.Windows.Forms.Label lblAdministrativeComment;
        internal System.Windows.Forms.Button cmdAdministrativeActivityCode;
        internal System.Windows.Forms.Button cmdAdministrativeProvider;
        internal System.Windows.Forms.ListView lvwAdministrativeProvider;
        private System.Windows.Forms.Label lblAdministrativeProviderNarrative;
        private System.Windows.Forms.Label lblAdministrativePrimaryProblem;
        private System.Windows.Forms.Label lblAdministrativeNumberServed;
        private System.Windows.Forms.Label lblAdministrativeActivityTime;
        private System.Windows.Forms.Label lblAdministrativeActivityCode;
        private System.Windows.Forms.Label lblAdministrativePrimaryProvider;
        private System.Windows.Forms.Label lblAdministrativeProgram;
        private System.Windows.Forms.Label lblAdministrativeEncounterDate;
        private System.Windows.Forms.TextBox txtAdministrativeActivityTime;
        private System.Windows.Forms.TextBox txtAdministrativeNumberServed;
        internal System.Windows.Forms.Button cmdProblem;
        internal System.Windows.Forms.ListView lvwAdministrativeProblem;
        internal System.Windows.Forms.ListView lvwAdministrativeActivityCode;
        private System.Windows.Forms.TextBox txtProviderNarrative;
        private System.Windows.Forms.ContextMenuStrip ctxCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        internal System.Windows.Forms.DateTimePicker dtpAdministrativeEncounterDate;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
    }
}
