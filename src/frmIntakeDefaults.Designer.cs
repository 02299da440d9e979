namespace GalvoZa.BehavioralHealthC
{
    partial class frmIntakeDefaults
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
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.dtpIntakeDate = new System.Windows.Forms.DateTimePicker();
            this.lblIntakeDate = new System.Windows.Forms.Label();
            this.cbProgram = new System.Windows.Forms.ComboBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.cmdPP = new System.Windows.Forms.Button();
            this.lvwPP = new System.Windows.Forms.ListView();
            this.lblProvider = new System.Windows.Forms.Label();
            this.dtpUpdateDate = new System.Windows.Forms.DateTimePicker();
            this.lblDateLastUpdated = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(286, 135);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 25);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(200, 137);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // dtpIntakeDate
            // 
            this.dtpIntakeDate.CustomFormat = "dddd, MMMM dd, yyyy";
            this.dtpIntakeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIntakeDate.Location = new System.Drawing.Point(108, 5);
            this.dtpIntakeDate.Name = "dtpIntakeDate";
            this.dtpIntakeDate.Size = new System.Drawing.Size(258, 20);
            this.dtpIntakeDate.TabIndex = 11;
            // 
            // lblIntakeDate
            // 
            this.lblIntakeDate.AutoSize = true;
            this.lblIntakeDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblIntakeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntakeDate.Location = new System.Drawing.Point(5, 9);
            this.lblIntakeDate.Name = "lblIntakeDate";
            this.lblIntakeDate.Size = new System.Drawing.Size(63, 13);
            this.lblIntakeDate.TabIndex = 12;
            this.lblIntakeDate.Text = "Intake Date";
            // 
            // cbProgram
            // 
            this.cbProgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbProgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbProgram.FormattingEnabled = true;
            this.cbProgram.Location = new System.Drawing.Point(108, 39);
            this.cbProgram.Name = "cbProgram";
            this.cbProgram.Size = new System.Drawing.Size(258, 21);
            this.cbProgram.TabIndex = 13;
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram.Location = new System.Drawing.Point(5, 45);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(46, 13);
            this.lblProgram.TabIndex = 14;
            this.lblProgram.Text = "Program";
            // 
            // cmdPP
            // 
            this.cmdPP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPP.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdPP.Location = new System.Drawing.Point(348, 74);
            this.cmdPP.Name = "cmdPP";
            this.cmdPP.Size = new System.Drawing.Size(18, 21);
            this.cmdPP.TabIndex = 16;
            this.cmdPP.UseVisualStyleBackColor = true;
            this.cmdPP.Click += new System.EventHandler(this.cmdPP_Click);
            // 
            // lvwPP
            // 
            this.lvwPP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPP.Location = new System.Drawing.Point(108, 74);
            this.lvwPP.MultiSelect = false;
            this.lvwPP.Name = "lvwPP";
            this.lvwPP.Size = new System.Drawing.Size(242, 21);
            this.lvwPP.TabIndex = 15;
            this.lvwPP.TabStop = false;
            this.lvwPP.UseCompatibleStateImageBehavior = false;
            this.lvwPP.View = System.Windows.Forms.View.Details;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.Location = new System.Drawing.Point(5, 78);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(46, 13);
            this.lblProvider.TabIndex = 17;
            this.lblProvider.Text = "Provider";
            // 
            // dtpUpdateDate
            // 
            this.dtpUpdateDate.CustomFormat = "dddd, MMMM dd, yyyy";
            this.dtpUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateDate.Location = new System.Drawing.Point(108, 109);
            this.dtpUpdateDate.Name = "dtpUpdateDate";
            this.dtpUpdateDate.Size = new System.Drawing.Size(258, 20);
            this.dtpUpdateDate.TabIndex = 18;
            // 
            // lblDateLastUpdated
            // 
            this.lblDateLastUpdated.AutoSize = true;
            this.lblDateLastUpdated.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblDateLastUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateLastUpdated.Location = new System.Drawing.Point(5, 115);
            this.lblDateLastUpdated.Name = "lblDateLastUpdated";
            this.lblDateLastUpdated.Size = new System.Drawing.Size(97, 13);
            this.lblDateLastUpdated.TabIndex = 19;
            this.lblDateLastUpdated.Text = "Date Last Updated";
            // 
            // frmIntakeDefaults
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(375, 166);
            this.Controls.Add(this.dtpUpdateDate);
            this.Controls.Add(this.lblDateLastUpdated);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.cmdPP);
            this.Controls.Add(this.lvwPP);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.cbProgram);
            this.Controls.Add(this.dtpIntakeDate);
            this.Controls.Add(this.lblIntakeDate);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.KeyPreview = true;
            this.Name = "frmIntakeDefaults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Intake Parameters";
            this.Load += new System.EventHandler(this.frmProgramSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.DateTimePicker dtpIntakeDate;
        internal System.Windows.Forms.Label lblIntakeDate;
        internal System.Windows.Forms.ComboBox cbProgram;
        internal System.Windows.Forms.Label lblProgram;
        internal System.Windows.Forms.Button cmdPP;
        internal System.Windows.Forms.ListView lvwPP;
        internal System.Windows.Forms.Label lblProvider;
        internal System.Windows.Forms.DateTimePicker dtpUpdateDate;
        internal System.Windows.Forms.Label lblDateLastUpdated;
    }
}
