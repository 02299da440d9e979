namespace GalvoZa.BehavioralHealthC
{
    partial class frmWellnessEducation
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
            this.gbEducation = new System.Windows.Forms.GroupBox();
            this.cmdEducationReadiness = new System.Windows.Forms.Button();
            this.lvwEducationReadiness = new System.Windows.Forms.ListView();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblEduReadiness = new System.Windows.Forms.Label();
            this.cmdEduCancel = new System.Windows.Forms.Button();
            this.txtEducationComment = new System.Windows.Forms.TextBox();
            this.rbGroup = new System.Windows.Forms.RadioButton();
            this.cmdEduOK = new System.Windows.Forms.Button();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.cbEduStatus = new System.Windows.Forms.ComboBox();
            this.cmdEducationCPTCode = new System.Windows.Forms.Button();
            this.lvwEducationCPTCode = new System.Windows.Forms.ListView();
            this.cbEduLevelofUnderstanding = new System.Windows.Forms.ComboBox();
            this.txtEducationTime = new System.Windows.Forms.TextBox();
            this.txtEduGoal = new System.Windows.Forms.TextBox();
            this.cmdEducationTopic = new System.Windows.Forms.Button();
            this.lvwEducationTopic = new System.Windows.Forms.ListView();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblEducationCPTCode = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblGoal = new System.Windows.Forms.Label();
            this.lblSession = new System.Windows.Forms.Label();
            this.lblLevelofUnderstanding = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblEducationTopic = new System.Windows.Forms.Label();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.cmdEducationProvider = new System.Windows.Forms.Button();
            this.lvwEducationProvider = new System.Windows.Forms.ListView();
            this.lblEducationProvider = new System.Windows.Forms.Label();
            this.gbEducation.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEducation
            // 
            this.gbEducation.Controls.Add(this.cmdEducationProvider);
            this.gbEducation.Controls.Add(this.lvwEducationProvider);
            this.gbEducation.Controls.Add(this.lblEducationProvider);
            this.gbEducation.Controls.Add(this.cmdEducationReadiness);
            this.gbEducation.Controls.Add(this.lvwEducationReadiness);
            this.gbEducation.Controls.Add(this.lblEduReadiness);
            this.gbEducation.Controls.Add(this.cmdEduCancel);
            this.gbEducation.Controls.Add(this.txtEducationComment);
            this.gbEducation.Controls.Add(this.rbGroup);
            this.gbEducation.Controls.Add(this.cmdEduOK);
            this.gbEducation.Controls.Add(this.rbIndividual);
            this.gbEducation.Controls.Add(this.cbEduStatus);
            this.gbEducation.Controls.Add(this.cmdEducationCPTCode);
            this.gbEducation.Controls.Add(this.lvwEducationCPTCode);
            this.gbEducation.Controls.Add(this.cbEduLevelofUnderstanding);
            this.gbEducation.Controls.Add(this.txtEducationTime);
            this.gbEducation.Controls.Add(this.txtEduGoal);
            this.gbEducation.Controls.Add(this.cmdEducationTopic);
            this.gbEducation.Controls.Add(this.lvwEducationTopic);
            this.gbEducation.Controls.Add(this.lblStatus);
            this.gbEducation.Controls.Add(this.lblEducationCPTCode);
            this.gbEducation.Controls.Add(this.lblComment);
            this.gbEducation.Controls.Add(this.lblGoal);
            this.gbEducation.Controls.Add(this.lblSession);
            this.gbEducation.Controls.Add(this.lblLevelofUnderstanding);
            this.gbEducation.Controls.Add(this.lblTime);
            this.gbEducation.Controls.Add(this.lblEducationTopic);
            this.gbEducation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEducation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbEducation.Location = new System.Drawing.Point(0, 0);
            this.gbEducation.Name = "gbEducation";
            this.gbEducation.Size = new System.Drawing.Size(790, 227);
            this.gbEducation.TabIndex = 4;
            this.gbEducation.TabStop = false;
            this.gbEducation.Text = "Education";
            // 
            // cmdEducationReadiness
            // 
            this.cmdEducationReadiness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEducationReadiness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEducationReadiness.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdEducationReadiness.Location = new System.Drawing.Point(430, 77);
            this.cmdEducationReadiness.Name = "cmdEducationReadiness";
            this.cmdEducationReadiness.Size = new System.Drawing.Size(15, 21);
            this.cmdEducationReadiness.TabIndex = 4;
            this.cmdEducationReadiness.UseVisualStyleBackColor = true;
            this.cmdEducationReadiness.Click += new System.EventHandler(this.cmdEducationReadiness_Click);
            // 
            // lvwEducationReadiness
            // 
            this.lvwEducationReadiness.ContextMenuStrip = this.ctxDelete;
            this.lvwEducationReadiness.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwEducationReadiness.Location = new System.Drawing.Point(142, 77);
            this.lvwEducationReadiness.MultiSelect = false;
            this.lvwEducationReadiness.Name = "lvwEducationReadiness";
            this.lvwEducationReadiness.Size = new System.Drawing.Size(288, 21);
            this.lvwEducationReadiness.TabIndex = 4;
            this.lvwEducationReadiness.TabStop = false;
            this.lvwEducationReadiness.UseCompatibleStateImageBehavior = false;
            this.lvwEducationReadiness.View = System.Windows.Forms.View.Details;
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
            // lblEduReadiness
            // 
            this.lblEduReadiness.AutoSize = true;
            this.lblEduReadiness.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEduReadiness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEduReadiness.Location = new System.Drawing.Point(4, 84);
            this.lblEduReadiness.Name = "lblEduReadiness";
            this.lblEduReadiness.Size = new System.Drawing.Size(99, 13);
            this.lblEduReadiness.TabIndex = 42;
            this.lblEduReadiness.Text = "Readiness to Learn";
            // 
            // cmdEduCancel
            // 
            this.cmdEduCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdEduCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdEduCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEduCancel.Location = new System.Drawing.Point(701, 174);
            this.cmdEduCancel.Name = "cmdEduCancel";
            this.cmdEduCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdEduCancel.TabIndex = 11;
            this.cmdEduCancel.Text = "Cancel";
            this.cmdEduCancel.UseVisualStyleBackColor = true;
            this.cmdEduCancel.Click += new System.EventHandler(this.cmdEduCancel_Click);
            // 
            // txtEducationComment
            // 
            this.txtEducationComment.Location = new System.Drawing.Point(142, 174);
            this.txtEducationComment.MaxLength = 100;
            this.txtEducationComment.Name = "txtEducationComment";
            this.txtEducationComment.Size = new System.Drawing.Size(525, 20);
            this.txtEducationComment.TabIndex = 9;
            // 
            // rbGroup
            // 
            this.rbGroup.AutoSize = true;
            this.rbGroup.Location = new System.Drawing.Point(635, 79);
            this.rbGroup.Name = "rbGroup";
            this.rbGroup.Size = new System.Drawing.Size(54, 17);
            this.rbGroup.TabIndex = 6;
            this.rbGroup.Text = "Group";
            this.rbGroup.UseVisualStyleBackColor = true;
            this.rbGroup.Visible = false;
            // 
            // cmdEduOK
            // 
            this.cmdEduOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdEduOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEduOK.Location = new System.Drawing.Point(701, 146);
            this.cmdEduOK.Name = "cmdEduOK";
            this.cmdEduOK.Size = new System.Drawing.Size(77, 23);
            this.cmdEduOK.TabIndex = 10;
            this.cmdEduOK.Text = "OK";
            this.cmdEduOK.UseVisualStyleBackColor = true;
            this.cmdEduOK.Click += new System.EventHandler(this.cmdEduOK_Click);
            // 
            // rbIndividual
            // 
            this.rbIndividual.AutoSize = true;
            this.rbIndividual.Checked = true;
            this.rbIndividual.Location = new System.Drawing.Point(559, 79);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Size = new System.Drawing.Size(70, 17);
            this.rbIndividual.TabIndex = 5;
            this.rbIndividual.TabStop = true;
            this.rbIndividual.Text = "Individual";
            this.rbIndividual.UseVisualStyleBackColor = true;
            this.rbIndividual.Visible = false;
            // 
            // cbEduStatus
            // 
            this.cbEduStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbEduStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEduStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEduStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbEduStatus.FormattingEnabled = true;
            this.cbEduStatus.Location = new System.Drawing.Point(559, 49);
            this.cbEduStatus.Name = "cbEduStatus";
            this.cbEduStatus.Size = new System.Drawing.Size(130, 21);
            this.cbEduStatus.TabIndex = 3;
            // 
            // cmdEducationCPTCode
            // 
            this.cmdEducationCPTCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEducationCPTCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEducationCPTCode.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdEducationCPTCode.Location = new System.Drawing.Point(674, 108);
            this.cmdEducationCPTCode.Name = "cmdEducationCPTCode";
            this.cmdEducationCPTCode.Size = new System.Drawing.Size(15, 21);
            this.cmdEducationCPTCode.TabIndex = 8;
            this.cmdEducationCPTCode.UseVisualStyleBackColor = true;
            this.cmdEducationCPTCode.Visible = false;
            this.cmdEducationCPTCode.Click += new System.EventHandler(this.cmdEducationCPTCode_Click);
            // 
            // lvwEducationCPTCode
            // 
            this.lvwEducationCPTCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwEducationCPTCode.Location = new System.Drawing.Point(559, 108);
            this.lvwEducationCPTCode.MultiSelect = false;
            this.lvwEducationCPTCode.Name = "lvwEducationCPTCode";
            this.lvwEducationCPTCode.Size = new System.Drawing.Size(118, 21);
            this.lvwEducationCPTCode.TabIndex = 1;
            this.lvwEducationCPTCode.TabStop = false;
            this.lvwEducationCPTCode.UseCompatibleStateImageBehavior = false;
            this.lvwEducationCPTCode.View = System.Windows.Forms.View.Details;
            this.lvwEducationCPTCode.Visible = false;
            // 
            // cbEduLevelofUnderstanding
            // 
            this.cbEduLevelofUnderstanding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbEduLevelofUnderstanding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEduLevelofUnderstanding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEduLevelofUnderstanding.FormattingEnabled = true;
            this.cbEduLevelofUnderstanding.Location = new System.Drawing.Point(142, 108);
            this.cbEduLevelofUnderstanding.Name = "cbEduLevelofUnderstanding";
            this.cbEduLevelofUnderstanding.Size = new System.Drawing.Size(303, 21);
            this.cbEduLevelofUnderstanding.TabIndex = 7;
            // 
            // txtEducationTime
            // 
            this.txtEducationTime.Location = new System.Drawing.Point(559, 19);
            this.txtEducationTime.MaxLength = 4;
            this.txtEducationTime.Name = "txtEducationTime";
            this.txtEducationTime.ShortcutsEnabled = false;
            this.txtEducationTime.Size = new System.Drawing.Size(36, 20);
            this.txtEducationTime.TabIndex = 1;
            // 
            // txtEduGoal
            // 
            this.txtEduGoal.Location = new System.Drawing.Point(142, 50);
            this.txtEduGoal.MaxLength = 68;
            this.txtEduGoal.Name = "txtEduGoal";
            this.txtEduGoal.Size = new System.Drawing.Size(303, 20);
            this.txtEduGoal.TabIndex = 2;
            // 
            // cmdEducationTopic
            // 
            this.cmdEducationTopic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEducationTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEducationTopic.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdEducationTopic.Location = new System.Drawing.Point(426, 20);
            this.cmdEducationTopic.Name = "cmdEducationTopic";
            this.cmdEducationTopic.Size = new System.Drawing.Size(19, 21);
            this.cmdEducationTopic.TabIndex = 0;
            this.cmdEducationTopic.UseVisualStyleBackColor = true;
            this.cmdEducationTopic.Click += new System.EventHandler(this.cmdEducationTopic_Click);
            // 
            // lvwEducationTopic
            // 
            this.lvwEducationTopic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwEducationTopic.Location = new System.Drawing.Point(142, 20);
            this.lvwEducationTopic.MultiSelect = false;
            this.lvwEducationTopic.Name = "lvwEducationTopic";
            this.lvwEducationTopic.Size = new System.Drawing.Size(288, 21);
            this.lvwEducationTopic.TabIndex = 0;
            this.lvwEducationTopic.TabStop = false;
            this.lvwEducationTopic.UseCompatibleStateImageBehavior = false;
            this.lvwEducationTopic.View = System.Windows.Forms.View.Details;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(497, 52);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 40;
            this.lblStatus.Text = "Status";
            // 
            // lblEducationCPTCode
            // 
            this.lblEducationCPTCode.AutoSize = true;
            this.lblEducationCPTCode.Location = new System.Drawing.Point(497, 112);
            this.lblEducationCPTCode.Name = "lblEducationCPTCode";
            this.lblEducationCPTCode.Size = new System.Drawing.Size(56, 13);
            this.lblEducationCPTCode.TabIndex = 39;
            this.lblEducationCPTCode.Text = "CPT Code";
            this.lblEducationCPTCode.Visible = false;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(3, 174);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(51, 13);
            this.lblComment.TabIndex = 38;
            this.lblComment.Text = "Comment";
            // 
            // lblGoal
            // 
            this.lblGoal.AutoSize = true;
            this.lblGoal.Location = new System.Drawing.Point(3, 57);
            this.lblGoal.Name = "lblGoal";
            this.lblGoal.Size = new System.Drawing.Size(29, 13);
            this.lblGoal.TabIndex = 37;
            this.lblGoal.Text = "Goal";
            // 
            // lblSession
            // 
            this.lblSession.AutoSize = true;
            this.lblSession.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSession.Location = new System.Drawing.Point(497, 79);
            this.lblSession.Name = "lblSession";
            this.lblSession.Size = new System.Drawing.Size(51, 13);
            this.lblSession.TabIndex = 36;
            this.lblSession.Text = "Session";
            this.lblSession.Visible = false;
            // 
            // lblLevelofUnderstanding
            // 
            this.lblLevelofUnderstanding.AutoSize = true;
            this.lblLevelofUnderstanding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblLevelofUnderstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelofUnderstanding.Location = new System.Drawing.Point(4, 116);
            this.lblLevelofUnderstanding.Name = "lblLevelofUnderstanding";
            this.lblLevelofUnderstanding.Size = new System.Drawing.Size(139, 13);
            this.lblLevelofUnderstanding.TabIndex = 35;
            this.lblLevelofUnderstanding.Text = "Level of Understanding";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(500, 22);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(34, 13);
            this.lblTime.TabIndex = 34;
            this.lblTime.Text = "Time";
            // 
            // lblEducationTopic
            // 
            this.lblEducationTopic.AutoSize = true;
            this.lblEducationTopic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEducationTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEducationTopic.Location = new System.Drawing.Point(6, 26);
            this.lblEducationTopic.Name = "lblEducationTopic";
            this.lblEducationTopic.Size = new System.Drawing.Size(100, 13);
            this.lblEducationTopic.TabIndex = 33;
            this.lblEducationTopic.Text = "Education Topic";
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 205);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(790, 22);
            this.ssStatus.TabIndex = 32;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(775, 17);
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
            // cmdEducationProvider
            // 
            this.cmdEducationProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEducationProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEducationProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdEducationProvider.Location = new System.Drawing.Point(380, 142);
            this.cmdEducationProvider.Name = "cmdEducationProvider";
            this.cmdEducationProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdEducationProvider.TabIndex = 44;
            this.cmdEducationProvider.UseVisualStyleBackColor = true;
            this.cmdEducationProvider.Click += new System.EventHandler(this.cmdEducationProvider_Click);
            // 
            // lvwEducationProvider
            // 
            this.lvwEducationProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwEducationProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwEducationProvider.Location = new System.Drawing.Point(142, 142);
            this.lvwEducationProvider.MultiSelect = false;
            this.lvwEducationProvider.Name = "lvwEducationProvider";
            this.lvwEducationProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwEducationProvider.TabIndex = 43;
            this.lvwEducationProvider.TabStop = false;
            this.lvwEducationProvider.UseCompatibleStateImageBehavior = false;
            this.lvwEducationProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblEducationProvider
            // 
            this.lblEducationProvider.AutoSize = true;
            this.lblEducationProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEducationProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEducationProvider.Location = new System.Drawing.Point(3, 146);
            this.lblEducationProvider.Name = "lblEducationProvider";
            this.lblEducationProvider.Size = new System.Drawing.Size(54, 13);
            this.lblEducationProvider.TabIndex = 45;
            this.lblEducationProvider.Text = "Provider";
            // 
            // frmWellnessEducation
            // 
            this.AcceptButton = this.cmdEduOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdEduCancel;
            this.ClientSize = new System.Drawing.Size(790, 227);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.gbEducation);
            this.KeyPreview = true;
            this.Name = "frmWellnessEducation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patient Education";
            this.Load += new System.EventHandler(this.frmWellnessEducation_Load);
            this.gbEducation.ResumeLayout(false);
            this.gbEducation.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.GroupBox gbEducation;
        internal System.Windows.Forms.Button cmdEduCancel;
        internal System.Windows.Forms.TextBox txtEducationComment;
        internal System.Windows.Forms.RadioButton rbGroup;
        internal System.Windows.Forms.Button cmdEduOK;
        internal System.Windows.Forms.RadioButton rbIndividual;
        internal System.Windows.Forms.ComboBox cbEduStatus;
        internal System.Windows.Forms.Button cmdEducationCPTCode;
        internal System.Windows.Forms.ListView lvwEducationCPTCode;
        internal System.Windows.Forms.ComboBox cbEduLevelofUnderstanding;
        internal System.Windows.Forms.TextBox txtEducationTime;
        internal System.Windows.Forms.TextBox txtEduGoal;
        internal System.Windows.Forms.Button cmdEducationTopic;
        internal System.Windows.Forms.ListView lvwEducationTopic;
        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.Label lblEducationCPTCode;
        internal System.Windows.Forms.Label lblComment;
        internal System.Windows.Forms.Label lblGoal;
        internal System.Windows.Forms.Label lblSession;
        internal System.Windows.Forms.Label lblLevelofUnderstanding;
        internal System.Windows.Forms.Label lblTime;
        internal System.Windows.Forms.Label lblEducationTopic;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        private System.Windows.Forms.ContextMenuStrip ctxDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        internal System.Windows.Forms.Label lblEduReadiness;
        internal System.Windows.Forms.Button cmdEducationReadiness;
        internal System.Windows.Forms.ListView lvwEducationReadiness;
        internal System.Windows.Forms.Button cmdEducationProvider;
        internal System.Windows.Forms.ListView lvwEducationProvider;
        internal System.Windows.Forms.Label lblEducationProvider;
    }
}
