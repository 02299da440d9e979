namespace GalvoZa.BehavioralHealthC
{
    partial class AboutBoxBH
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
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblAssembly = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(12, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(300, 20);
            // 
            // lblAssembly
            // 
            this.lblAssembly.Location = new System.Drawing.Point(12, 40);
            this.lblAssembly.Name = "lblAssembly";
            this.lblAssembly.Size = new System.Drawing.Size(300, 20);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 68);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(300, 20);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(237, 100);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // AboutBoxBH
            // 
            this.AcceptButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(324, 135);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblAssembly);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBoxBH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About RPMS Behavioral Health System";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblAssembly;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button cmdOK;
    }
}
