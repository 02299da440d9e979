namespace GalvoZa.BehavioralHealthC
{
    partial class frmIntakeProvider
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbIntakeProvider = new System.Windows.Forms.GroupBox();
            this.cmdPP = new System.Windows.Forms.Button();
            this.lvwPP = new System.Windows.Forms.ListView();
            this.cmdIPOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbIntakeProvider.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIntakeProvider
            // 
            this.gbIntakeProvider.Controls.Add(this.cmdPP);
            this.gbIntakeProvider.Controls.Add(this.lvwPP);
            this.gbIntakeProvider.Location = new System.Drawing.Point(2, 2);
            this.gbIntakeProvider.Name = "gbIntakeProvider";
            this.gbIntakeProvider.Size = new System.Drawing.Size(270, 53);
            this.gbIntakeProvider.TabIndex = 0;
            this.gbIntakeProvider.TabStop = false;
            this.gbIntakeProvider.Text = "Intake Provider";
            // 
            // cmdPP
            // 
            this.cmdPP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPP.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdPP.Location = new System.Drawing.Point(246, 19);
            this.cmdPP.Name = "cmdPP";
            this.cmdPP.Size = new System.Drawing.Size(19, 21);
            this.cmdPP.TabIndex = 2;
            this.cmdPP.UseVisualStyleBackColor = true;
            this.cmdPP.Click += new System.EventHandler(this.cmdPP_Click);
            // 
            // lvwPP
            // 
            this.lvwPP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPP.Location = new System.Drawing.Point(6, 19);
            this.lvwPP.MultiSelect = false;
            this.lvwPP.Name = "lvwPP";
            this.lvwPP.Size = new System.Drawing.Size(243, 21);
            this.lvwPP.TabIndex = 1;
            this.lvwPP.TabStop = false;
            this.lvwPP.UseCompatibleStateImageBehavior = false;
            this.lvwPP.View = System.Windows.Forms.View.Details;
            this.lvwPP.SelectedIndexChanged += new System.EventHandler(this.lvwPP_SelectedIndexChanged);
            // 
            // cmdIPOK
            // 
            this.cmdIPOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdIPOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdIPOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdIPOK.Location = new System.Drawing.Point(278, 2);
            this.cmdIPOK.Name = "cmdIPOK";
            this.cmdIPOK.Size = new System.Drawing.Size(77, 23);
            this.cmdIPOK.TabIndex = 7;
            this.cmdIPOK.Text = "OK";
            this.cmdIPOK.UseVisualStyleBackColor = true;
            this.cmdIPOK.Click += new System.EventHandler(this.cmdIPOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(278, 31);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmIntakeProvider
            // 
            this.AcceptButton = this.cmdIPOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(361, 59);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdIPOK);
            this.Controls.Add(this.gbIntakeProvider);
            this.KeyPreview = true;
            this.Name = "frmIntakeProvider";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Intake Provider";
            this.Load += new System.EventHandler(this.frmIntakeProvider_Load);
            this.gbIntakeProvider.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbIntakeProvider;
        internal System.Windows.Forms.Button cmdPP;
        internal System.Windows.Forms.ListView lvwPP;
        internal System.Windows.Forms.Button cmdIPOK;
        internal System.Windows.Forms.Button cmdCancel;
    }
}
