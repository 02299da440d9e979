namespace GalvoZa.BehavioralHealthC
{
    partial class frmIntakeUpdates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gbIntakeList = new System.Windows.Forms.GroupBox();
            this.lvwIntake = new System.Windows.Forms.ListView();
            this.tsIntake = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.gbIntakeList.SuspendLayout();
            this.tsIntake.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIntakeList
            // 
            this.gbIntakeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbIntakeList.Controls.Add(this.lvwIntake);
            this.gbIntakeList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbIntakeList.Location = new System.Drawing.Point(0, 28);
            this.gbIntakeList.Name = "gbIntakeList";
            this.gbIntakeList.Size = new System.Drawing.Size(601, 182);
            this.gbIntakeList.TabIndex = 33;
            this.gbIntakeList.TabStop = false;
            this.gbIntakeList.Text = "Patient Intake Updates                                                                                                                                  *Unsigned Intake";
            // 
            // lvwIntake
            // 
            this.lvwIntake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwIntake.FullRowSelect = true;
            this.lvwIntake.GridLines = true;
            this.lvwIntake.HideSelection = false;
            this.lvwIntake.Location = new System.Drawing.Point(3, 16);
            this.lvwIntake.MultiSelect = false;
            this.lvwIntake.Name = "lvwIntake";
            this.lvwIntake.Size = new System.Drawing.Size(595, 163);
            this.lvwIntake.TabIndex = 1;
            this.lvwIntake.UseCompatibleStateImageBehavior = false;
            this.lvwIntake.View = System.Windows.Forms.View.Details;
            this.lvwIntake.SelectedIndexChanged += new System.EventHandler(this.lvwIntake_SelectedIndexChanged);
            // 
            // tsIntake
            // 
            this.tsIntake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd});
            this.tsIntake.Location = new System.Drawing.Point(0, 0);
            this.tsIntake.Name = "tsIntake";
            this.tsIntake.Size = new System.Drawing.Size(608, 25);
            this.tsIntake.TabIndex = 32;
            this.tsIntake.Text = "ToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(117, 22);
            this.tsbAdd.Text = "Add New Update";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 247);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(608, 22);
            this.ssStatus.TabIndex = 36;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(593, 17);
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
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.saveHS;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(442, 216);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 34;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(523, 216);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 35;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmIntakeUpdates
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(608, 269);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.gbIntakeList);
            this.Controls.Add(this.tsIntake);
            this.KeyPreview = true;
            this.Name = "frmIntakeUpdates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Intake Updates";
            this.Load += new System.EventHandler(this.frmIntakeUpdates_Load);
            this.gbIntakeList.ResumeLayout(false);
            this.tsIntake.ResumeLayout(false);
            this.tsIntake.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdClose;
        internal System.Windows.Forms.GroupBox gbIntakeList;
        internal System.Windows.Forms.ListView lvwIntake;
        internal System.Windows.Forms.ToolStrip tsIntake;
        internal System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;



    }
}
