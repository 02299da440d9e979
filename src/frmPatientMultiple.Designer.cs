namespace GalvoZa.BehavioralHealthC
{
    partial class frmPatientMultiple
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
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.gbSelectedItems = new System.Windows.Forms.GroupBox();
            this.lvwSelectedItems = new System.Windows.Forms.ListView();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tsbLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbPatient = new System.Windows.Forms.GroupBox();
            this.cmdMore = new System.Windows.Forms.Button();
            this.cmdDisplay = new System.Windows.Forms.Button();
            this.txtPat = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbPatList = new System.Windows.Forms.GroupBox();
            this.lvwPatList = new System.Windows.Forms.ListView();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.gbSelectedItems.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.gbPatient.SuspendLayout();
            this.gbPatList.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdRemove
            // 
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRemove.Location = new System.Drawing.Point(420, 198);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(35, 23);
            this.cmdRemove.TabIndex = 3;
            this.cmdRemove.Text = "<";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Enabled = false;
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(420, 169);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(35, 23);
            this.cmdAdd.TabIndex = 2;
            this.cmdAdd.Text = ">";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // gbSelectedItems
            // 
            this.gbSelectedItems.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbSelectedItems.Controls.Add(this.lvwSelectedItems);
            this.gbSelectedItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSelectedItems.Location = new System.Drawing.Point(478, 7);
            this.gbSelectedItems.Name = "gbSelectedItems";
            this.gbSelectedItems.Size = new System.Drawing.Size(403, 348);
            this.gbSelectedItems.TabIndex = 4;
            this.gbSelectedItems.TabStop = false;
            this.gbSelectedItems.Text = "Selected Items";
            // 
            // lvwSelectedItems
            // 
            this.lvwSelectedItems.AllowDrop = true;
            this.lvwSelectedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedItems.FullRowSelect = true;
            this.lvwSelectedItems.GridLines = true;
            this.lvwSelectedItems.Location = new System.Drawing.Point(3, 16);
            this.lvwSelectedItems.Name = "lvwSelectedItems";
            this.lvwSelectedItems.Size = new System.Drawing.Size(397, 329);
            this.lvwSelectedItems.TabIndex = 0;
            this.lvwSelectedItems.UseCompatibleStateImageBehavior = false;
            this.lvwSelectedItems.View = System.Windows.Forms.View.Details;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLabel1});
            this.ssStatus.Location = new System.Drawing.Point(0, 387);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(881, 22);
            this.ssStatus.TabIndex = 10;
            // 
            // tsbLabel1
            // 
            this.tsbLabel1.Name = "tsbLabel1";
            this.tsbLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // gbPatient
            // 
            this.gbPatient.Controls.Add(this.cmdMore);
            this.gbPatient.Controls.Add(this.cmdDisplay);
            this.gbPatient.Controls.Add(this.txtPat);
            this.gbPatient.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPatient.Location = new System.Drawing.Point(3, 7);
            this.gbPatient.Name = "gbPatient";
            this.gbPatient.Size = new System.Drawing.Size(396, 44);
            this.gbPatient.TabIndex = 0;
            this.gbPatient.TabStop = false;
            this.gbPatient.Text = "Patient Lookup Options (Last Name, First-SSN-HRCN-DOB(1/1/2008)";
            // 
            // cmdMore
            // 
            this.cmdMore.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.RepeatHS;
            this.cmdMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMore.Location = new System.Drawing.Point(322, 15);
            this.cmdMore.Name = "cmdMore";
            this.cmdMore.Size = new System.Drawing.Size(68, 23);
            this.cmdMore.TabIndex = 2;
            this.cmdMore.Text = "More";
            this.cmdMore.UseVisualStyleBackColor = true;
            this.cmdMore.Visible = false;
            this.cmdMore.Click += new System.EventHandler(this.cmdMore_Click);
            // 
            // cmdDisplay
            // 
            this.cmdDisplay.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDisplay.Location = new System.Drawing.Point(248, 15);
            this.cmdDisplay.Name = "cmdDisplay";
            this.cmdDisplay.Size = new System.Drawing.Size(68, 23);
            this.cmdDisplay.TabIndex = 1;
            this.cmdDisplay.Text = "Display";
            this.cmdDisplay.UseVisualStyleBackColor = true;
            this.cmdDisplay.Click += new System.EventHandler(this.cmdDisplay_Click);
            // 
            // txtPat
            // 
            this.txtPat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPat.ContextMenuStrip = this.ctxEmpty;
            this.txtPat.Location = new System.Drawing.Point(9, 19);
            this.txtPat.Name = "txtPat";
            this.txtPat.Size = new System.Drawing.Size(233, 20);
            this.txtPat.TabIndex = 0;
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // gbPatList
            // 
            this.gbPatList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPatList.Controls.Add(this.lvwPatList);
            this.gbPatList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPatList.Location = new System.Drawing.Point(0, 53);
            this.gbPatList.Name = "gbPatList";
            this.gbPatList.Size = new System.Drawing.Size(396, 302);
            this.gbPatList.TabIndex = 1;
            this.gbPatList.TabStop = false;
            this.gbPatList.Text = "Patient List";
            // 
            // lvwPatList
            // 
            this.lvwPatList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwPatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPatList.FullRowSelect = true;
            this.lvwPatList.GridLines = true;
            this.lvwPatList.Location = new System.Drawing.Point(3, 16);
            this.lvwPatList.MultiSelect = false;
            this.lvwPatList.Name = "lvwPatList";
            this.lvwPatList.Size = new System.Drawing.Size(390, 283);
            this.lvwPatList.TabIndex = 0;
            this.lvwPatList.UseCompatibleStateImageBehavior = false;
            this.lvwPatList.View = System.Windows.Forms.View.Details;
            this.lvwPatList.SelectedIndexChanged += new System.EventHandler(this.lvwPatList_SelectedIndexChanged);
            this.lvwPatList.DoubleClick += new System.EventHandler(this.lvwPatList_DoubleClick);
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClear.Location = new System.Drawing.Point(706, 361);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(75, 23);
            this.cmdClear.TabIndex = 6;
            this.cmdClear.Text = "Clear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(787, 361);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(625, 361);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmPatientMultiple
            // 
            this.AcceptButton = this.cmdDisplay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 409);
            this.Controls.Add(this.gbPatList);
            this.Controls.Add(this.gbPatient);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.gbSelectedItems);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.ssStatus);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmPatientMultiple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Multiple Patients";
            this.Load += new System.EventHandler(this.frmPatientMultiple_Load);
            this.gbSelectedItems.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.gbPatient.ResumeLayout(false);
            this.gbPatient.PerformLayout();
            this.gbPatList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.GroupBox gbSelectedItems;
        internal System.Windows.Forms.ListView lvwSelectedItems;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.GroupBox gbPatient;
        private System.Windows.Forms.Button cmdMore;
        private System.Windows.Forms.Button cmdDisplay;
        private System.Windows.Forms.TextBox txtPat;
        private System.Windows.Forms.GroupBox gbPatList;
        private System.Windows.Forms.ListView lvwPatList;
        private System.Windows.Forms.ToolStripStatusLabel tsbLabel1;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
    }
}
