namespace GalvoZa.BehavioralHealthC
{
    partial class frmTreatmentPlanParticipants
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
            this.lblParticipant = new System.Windows.Forms.Label();
            this.txtParticipant = new System.Windows.Forms.TextBox();
            this.lblRelationship = new System.Windows.Forms.Label();
            this.txtRelationship = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblParticipant
            this.lblParticipant.Location = new System.Drawing.Point(12, 15);
            this.lblParticipant.Name = "lblParticipant";
            this.lblParticipant.Size = new System.Drawing.Size(80, 16);
            this.lblParticipant.Text = "Participant";
            // txtParticipant
            this.txtParticipant.Location = new System.Drawing.Point(95, 12);
            this.txtParticipant.Name = "txtParticipant";
            this.txtParticipant.Size = new System.Drawing.Size(210, 20);
            // lblRelationship
            this.lblRelationship.Location = new System.Drawing.Point(12, 45);
            this.lblRelationship.Name = "lblRelationship";
            this.lblRelationship.Size = new System.Drawing.Size(80, 16);
            this.lblRelationship.Text = "Relationship";
            // txtRelationship
            this.txtRelationship.Location = new System.Drawing.Point(95, 42);
            this.txtRelationship.Name = "txtRelationship";
            this.txtRelationship.Size = new System.Drawing.Size(210, 20);
            // cmdOK
            this.cmdOK.Location = new System.Drawing.Point(149, 80);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // cmdCancel
            this.cmdCancel.Location = new System.Drawing.Point(230, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // frmTreatmentPlanParticipants
            this.ClientSize = new System.Drawing.Size(320, 115);
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblParticipant,
            this.txtParticipant,
            this.lblRelationship,
            this.txtRelationship,
            this.cmdOK,
            this.cmdCancel});
            this.Name = "frmTreatmentPlanParticipants";
            this.Text = "Participant";
            this.Load += new System.EventHandler(this.frmTreatmentPlanParticipants_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblParticipant;
        private System.Windows.Forms.TextBox txtParticipant;
        private System.Windows.Forms.Label lblRelationship;
        private System.Windows.Forms.TextBox txtRelationship;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
