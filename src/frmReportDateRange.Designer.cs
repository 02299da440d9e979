namespace GalvoZa.BehavioralHealthC
{
    partial class frmReportDateRange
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
            this.gbBeginDate = new System.Windows.Forms.GroupBox();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.gbEndDate = new System.Windows.Forms.GroupBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.gbBeginDate.SuspendLayout();
            this.gbEndDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBeginDate
            // 
            this.gbBeginDate.Controls.Add(this.dtpBeginDate);
            this.gbBeginDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbBeginDate.Location = new System.Drawing.Point(3, 3);
            this.gbBeginDate.Name = "gbBeginDate";
            this.gbBeginDate.Size = new System.Drawing.Size(226, 42);
            this.gbBeginDate.TabIndex = 0;
            this.gbBeginDate.TabStop = false;
            this.gbBeginDate.Text = "Begin Date";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBeginDate.Location = new System.Drawing.Point(3, 16);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(220, 20);
            this.dtpBeginDate.TabIndex = 0;
            // 
            // gbEndDate
            // 
            this.gbEndDate.Controls.Add(this.dtpEndDate);
            this.gbEndDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbEndDate.Location = new System.Drawing.Point(3, 51);
            this.gbEndDate.Name = "gbEndDate";
            this.gbEndDate.Size = new System.Drawing.Size(226, 42);
            this.gbEndDate.TabIndex = 1;
            this.gbEndDate.TabStop = false;
            this.gbEndDate.Text = "End Date";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEndDate.Location = new System.Drawing.Point(3, 16);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(220, 20);
            this.dtpEndDate.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(250, 41);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(250, 12);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmReportDateRange
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(342, 101);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.gbEndDate);
            this.Controls.Add(this.gbBeginDate);
            this.KeyPreview = true;
            this.Name = "frmReportDateRange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Report Date Range";
            this.Load += new System.EventHandler(this.frmReportDateRange_Load);
            this.gbBeginDate.ResumeLayout(false);
            this.gbEndDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbBeginDate;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.GroupBox gbEndDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
    }
}
