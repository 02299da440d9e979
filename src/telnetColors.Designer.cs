partial class telnetColors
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
        this.lblNormal = new System.Windows.Forms.Label();
        this.lblBright = new System.Windows.Forms.Label();
        this.cmdOK = new System.Windows.Forms.Button();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.SuspendLayout();
        // 
        // lblNormal
        // 
        this.lblNormal.Location = new System.Drawing.Point(8, 16);
        this.lblNormal.Name = "lblNormal";
        this.lblNormal.Size = new System.Drawing.Size(54, 16);
        this.lblNormal.Text = "Normal:";
        // 
        // lblBright
        // 
        this.lblBright.Location = new System.Drawing.Point(8, 46);
        this.lblBright.Name = "lblBright";
        this.lblBright.Size = new System.Drawing.Size(54, 16);
        this.lblBright.Text = "Bright:";
        // 
        // cmdOK
        // 
        this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.cmdOK.Location = new System.Drawing.Point(120, 80);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.Size = new System.Drawing.Size(80, 24);
        this.cmdOK.Text = "OK";
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        // 
        // cmdCancel
        // 
        this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancel.Location = new System.Drawing.Point(206, 80);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new System.Drawing.Size(80, 24);
        this.cmdCancel.Text = "Cancel";
        // 
        // telnetColors
        // 
        this.AcceptButton = this.cmdOK;
        this.CancelButton = this.cmdCancel;
        this.ClientSize = new System.Drawing.Size(296, 114);
        this.Controls.Add(this.lblNormal);
        this.Controls.Add(this.lblBright);
        this.Controls.Add(this.cmdOK);
        this.Controls.Add(this.cmdCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "telnetColors";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Custom Colors";
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Label lblNormal;
    private System.Windows.Forms.Label lblBright;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.ColorDialog colorDialog;
}
