using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using GalvoZa.BehavioralHealthC.Properties;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{

	public partial class frmWellnessHealthFactors : Form
	{
        //Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private StatusStrip ssStatus;
		private ToolStripStatusLabel ssLabel;
		private ToolStripStatusLabel ssLabel2;
        private ToolStripProgressBar tsPb;

        internal GroupBox gbHealthFactors;
        internal Button cmdHFCancel;
        internal Button cmdHFOK;
        internal TextBox txtHFComment;
        internal TextBox txtHFQuantity;
        internal ComboBox cbHFLevelSeverity;
        internal Button cmdHealthFactor;
        internal ListView lvwHealthFactor;
        internal Label lblHFLevelSeverity;
        internal Label lblHFQuantity;
        internal Label lblHFComment;
        internal Label lblHealthFactor;
		private IContainer components = null;
		private ContextMenuStrip ctxDelete;
		private ToolStripMenuItem tsmDelete;
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.gbHealthFactors = new System.Windows.Forms.GroupBox();
            this.cmdHFCancel = new System.Windows.Forms.Button();
            this.cmdHFOK = new System.Windows.Forms.Button();
            this.txtHFComment = new System.Windows.Forms.TextBox();
            this.txtHFQuantity = new System.Windows.Forms.TextBox();
            this.cbHFLevelSeverity = new System.Windows.Forms.ComboBox();
            this.cmdHealthFactor = new System.Windows.Forms.Button();
            this.lvwHealthFactor = new System.Windows.Forms.ListView();
            this.lblHFLevelSeverity = new System.Windows.Forms.Label();
            this.lblHFQuantity = new System.Windows.Forms.Label();
            this.lblHFComment = new System.Windows.Forms.Label();
            this.lblHealthFactor = new System.Windows.Forms.Label();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatus.SuspendLayout();
            this.gbHealthFactors.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 151);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(790, 22);
            this.ssStatus.TabIndex = 31;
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
            // gbHealthFactors
            // 
            this.gbHealthFactors.Controls.Add(this.cmdHFCancel);
            this.gbHealthFactors.Controls.Add(this.cmdHFOK);
            this.gbHealthFactors.Controls.Add(this.txtHFComment);
            this.gbHealthFactors.Controls.Add(this.txtHFQuantity);
            this.gbHealthFactors.Controls.Add(this.cbHFLevelSeverity);
            this.gbHealthFactors.Controls.Add(this.cmdHealthFactor);
            this.gbHealthFactors.Controls.Add(this.lvwHealthFactor);
            this.gbHealthFactors.Controls.Add(this.lblHFLevelSeverity);
            this.gbHealthFactors.Controls.Add(this.lblHFQuantity);
            this.gbHealthFactors.Controls.Add(this.lblHFComment);
            this.gbHealthFactors.Controls.Add(this.lblHealthFactor);
            this.gbHealthFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHealthFactors.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbHealthFactors.Location = new System.Drawing.Point(0, 0);
            this.gbHealthFactors.Name = "gbHealthFactors";
            this.gbHealthFactors.Size = new System.Drawing.Size(790, 151);
            this.gbHealthFactors.TabIndex = 32;
            this.gbHealthFactors.TabStop = false;
            this.gbHealthFactors.Text = "Health Factors";
            // 
            // cmdHFCancel
            // 
            this.cmdHFCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdHFCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdHFCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHFCancel.Location = new System.Drawing.Point(701, 116);
            this.cmdHFCancel.Name = "cmdHFCancel";
            this.cmdHFCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdHFCancel.TabIndex = 9;
            this.cmdHFCancel.Text = "Cancel";
            this.cmdHFCancel.UseVisualStyleBackColor = true;
            this.cmdHFCancel.Click += new System.EventHandler(this.cmdHFCancel_Click);
            // 
            // cmdHFOK
            // 
            this.cmdHFOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdHFOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHFOK.Location = new System.Drawing.Point(701, 87);
            this.cmdHFOK.Name = "cmdHFOK";
            this.cmdHFOK.Size = new System.Drawing.Size(77, 23);
            this.cmdHFOK.TabIndex = 8;
            this.cmdHFOK.Text = "OK";
            this.cmdHFOK.UseVisualStyleBackColor = true;
            this.cmdHFOK.Click += new System.EventHandler(this.cmdHFOK_Click);
            // 
            // txtHFComment
            // 
            this.txtHFComment.Location = new System.Drawing.Point(95, 121);
            this.txtHFComment.MaxLength = 100;
            this.txtHFComment.Name = "txtHFComment";
            this.txtHFComment.Size = new System.Drawing.Size(594, 20);
            this.txtHFComment.TabIndex = 7;
            // 
            // txtHFQuantity
            // 
            this.txtHFQuantity.Location = new System.Drawing.Point(95, 84);
            this.txtHFQuantity.MaxLength = 3;
            this.txtHFQuantity.Name = "txtHFQuantity";
            this.txtHFQuantity.ShortcutsEnabled = false;
            this.txtHFQuantity.Size = new System.Drawing.Size(41, 20);
            this.txtHFQuantity.TabIndex = 6;
            // 
            // cbHFLevelSeverity
            // 
            this.cbHFLevelSeverity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbHFLevelSeverity.FormattingEnabled = true;
            this.cbHFLevelSeverity.Location = new System.Drawing.Point(95, 48);
            this.cbHFLevelSeverity.Name = "cbHFLevelSeverity";
            this.cbHFLevelSeverity.Size = new System.Drawing.Size(121, 21);
            this.cbHFLevelSeverity.TabIndex = 5;
            // 
            // cmdHealthFactor
            // 
            this.cmdHealthFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHealthFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHealthFactor.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdHealthFactor.Location = new System.Drawing.Point(379, 12);
            this.cmdHealthFactor.Name = "cmdHealthFactor";
            this.cmdHealthFactor.Size = new System.Drawing.Size(19, 21);
            this.cmdHealthFactor.TabIndex = 4;
            this.cmdHealthFactor.UseVisualStyleBackColor = true;
            this.cmdHealthFactor.Click += new System.EventHandler(this.cmdHealthFactor_Click);
            // 
            // lvwHealthFactor
            // 
            this.lvwHealthFactor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwHealthFactor.Location = new System.Drawing.Point(95, 12);
            this.lvwHealthFactor.MultiSelect = false;
            this.lvwHealthFactor.Name = "lvwHealthFactor";
            this.lvwHealthFactor.Size = new System.Drawing.Size(288, 21);
            this.lvwHealthFactor.TabIndex = 0;
            this.lvwHealthFactor.TabStop = false;
            this.lvwHealthFactor.UseCompatibleStateImageBehavior = false;
            this.lvwHealthFactor.View = System.Windows.Forms.View.Details;
            // 
            // lblHFLevelSeverity
            // 
            this.lblHFLevelSeverity.AutoSize = true;
            this.lblHFLevelSeverity.Location = new System.Drawing.Point(4, 53);
            this.lblHFLevelSeverity.Name = "lblHFLevelSeverity";
            this.lblHFLevelSeverity.Size = new System.Drawing.Size(76, 13);
            this.lblHFLevelSeverity.TabIndex = 40;
            this.lblHFLevelSeverity.Text = "Level/Severity";
            // 
            // lblHFQuantity
            // 
            this.lblHFQuantity.AutoSize = true;
            this.lblHFQuantity.Location = new System.Drawing.Point(4, 87);
            this.lblHFQuantity.Name = "lblHFQuantity";
            this.lblHFQuantity.Size = new System.Drawing.Size(46, 13);
            this.lblHFQuantity.TabIndex = 39;
            this.lblHFQuantity.Text = "Quantity";
            // 
            // lblHFComment
            // 
            this.lblHFComment.AutoSize = true;
            this.lblHFComment.Location = new System.Drawing.Point(4, 121);
            this.lblHFComment.Name = "lblHFComment";
            this.lblHFComment.Size = new System.Drawing.Size(51, 13);
            this.lblHFComment.TabIndex = 38;
            this.lblHFComment.Text = "Comment";
            // 
            // lblHealthFactor
            // 
            this.lblHealthFactor.AutoSize = true;
            this.lblHealthFactor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblHealthFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHealthFactor.Location = new System.Drawing.Point(4, 16);
            this.lblHealthFactor.Name = "lblHealthFactor";
            this.lblHealthFactor.Size = new System.Drawing.Size(84, 13);
            this.lblHealthFactor.TabIndex = 37;
            this.lblHealthFactor.Text = "Health Factor";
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
            // frmWellnessHealthFactors
            // 
            this.AcceptButton = this.cmdHFOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdHFCancel;
            this.ClientSize = new System.Drawing.Size(790, 173);
            this.Controls.Add(this.gbHealthFactors);
            this.Controls.Add(this.ssStatus);
            this.KeyPreview = true;
            this.Name = "frmWellnessHealthFactors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Health Factors";
            this.Load += new System.EventHandler(this.frmWellnessHealthFactors_Load);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.gbHealthFactors.ResumeLayout(false);
            this.gbHealthFactors.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
	
}
