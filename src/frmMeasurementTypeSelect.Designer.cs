namespace GalvoZa.BehavioralHealthC
{
    public partial class frmMeasurementTypeSelect : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.GroupBox gbMeasurementType;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.ComboBox cbMeasurementType;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbMeasurementType = new System.Windows.Forms.GroupBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cbMeasurementType = new System.Windows.Forms.ComboBox();
            this.gbMeasurementType.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMeasurementType
            // 
            this.gbMeasurementType.Controls.Add(this.cmdCancel);
            this.gbMeasurementType.Controls.Add(this.cmdOK);
            this.gbMeasurementType.Controls.Add(this.cbMeasurementType);
            this.gbMeasurementType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMeasurementType.Location = new System.Drawing.Point(0, 0);
            this.gbMeasurementType.Name = "gbMeasurementType";
            this.gbMeasurementType.Size = new System.Drawing.Size(426, 71);
            this.gbMeasurementType.TabIndex = 0;
            this.gbMeasurementType.TabStop = false;
            this.gbMeasurementType.Text = "Measurement Type";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(340, 42);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.ICO_Graph_ico_16x16;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(340, 13);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "Graph";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cbMeasurementType
            // 
            this.cbMeasurementType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cbMeasurementType.FormattingEnabled = true;
            this.cbMeasurementType.Location = new System.Drawing.Point(6, 28);
            this.cbMeasurementType.Name = "cbMeasurementType";
            this.cbMeasurementType.Size = new System.Drawing.Size(311, 21);
            this.cbMeasurementType.TabIndex = 0;
            // 
            // frmMeasurementTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(426, 71);
            this.Controls.Add(this.gbMeasurementType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMeasurementTypeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Measurement Type";
            this.Load += new System.EventHandler(this.frmMeasurementTypeSelect_Load);
            this.gbMeasurementType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    }
}
