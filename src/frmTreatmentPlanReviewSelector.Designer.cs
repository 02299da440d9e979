namespace GalvoZa.BehavioralHealthC
{
    public partial class frmTreatmentPlanReviewSelector : global::System.Windows.Forms.Form
    {

        ///<summary>
        // Overrides dispose to clean up the component list.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ssStatus = new global::System.Windows.Forms.StatusStrip();
            this.ssLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new global::System.Windows.Forms.ToolStripProgressBar();
            this.cmdOK = new global::System.Windows.Forms.Button();
            this.cmdClose = new global::System.Windows.Forms.Button();
            this.gbTreatmentPlanReviews = new global::System.Windows.Forms.GroupBox();
            this.lvwReviewData = new global::System.Windows.Forms.ListView();
            this.ssStatus.SuspendLayout();
            this.gbTreatmentPlanReviews.SuspendLayout();
            this.SuspendLayout();
            this.ssStatus.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ssLabel, this.ssLabel2, this.tsPb });
            this.ssStatus.Location = new global::System.Drawing.Point(0, 247);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new global::System.Drawing.Size( 754, 22);
            this.ssStatus.TabIndex = 40;
            this.ssStatus.Text = "statusStrip1";
            this.ssLabel.BorderStyle = global::System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new global::System.Drawing.Size( 739, 17);
            this.ssLabel.Spring = true;
            this.ssLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.ssLabel2.BorderStyle = global::System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel2.Name = "ssLabel2";
            this.ssLabel2.Size = new global::System.Drawing.Size( 0, 17);
            this.ssLabel2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.tsPb.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsPb.Name = "tsPb";
            this.tsPb.Size = new global::System.Drawing.Size( 100, 16);
            this.tsPb.Visible = false;
            this.cmdOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.saveHS;
            this.cmdOK.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new global::System.Drawing.Point(588, 212);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new global::System.Drawing.Size( 75, 23);
            this.cmdOK.TabIndex = 38;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new global::System.EventHandler(this.cmdOK_Click);
            this.cmdClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdClose.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new global::System.Drawing.Point(669, 212);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new global::System.Drawing.Size( 75, 23);
            this.cmdClose.TabIndex = 39;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new global::System.EventHandler(this.cmdClose_Click);
            this.gbTreatmentPlanReviews.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gbTreatmentPlanReviews.Controls.Add(this.lvwReviewData);
            this.gbTreatmentPlanReviews.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.gbTreatmentPlanReviews.Location = new global::System.Drawing.Point(0, 3);
            this.gbTreatmentPlanReviews.Name = "gbTreatmentPlanReviews";
            this.gbTreatmentPlanReviews.Size = new global::System.Drawing.Size(747, 203);
            this.gbTreatmentPlanReviews.TabIndex = 37;
            this.gbTreatmentPlanReviews.TabStop = false;
            this.gbTreatmentPlanReviews.Text = "Treatment Plan Reviews";
            this.lvwReviewData.CheckBoxes = true;
            this.lvwReviewData.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lvwReviewData.FullRowSelect = true;
            this.lvwReviewData.GridLines = true;
            this.lvwReviewData.HideSelection = false;
            this.lvwReviewData.Location = new global::System.Drawing.Point( 3, 16);
            this.lvwReviewData.MultiSelect = false;
            this.lvwReviewData.Name = "lvwReviewData";
            this.lvwReviewData.Size = new global::System.Drawing.Size( 741, 184);
            this.lvwReviewData.TabIndex = 1;
            this.lvwReviewData.UseCompatibleStateImageBehavior = false;
            this.lvwReviewData.View = global::System.Windows.Forms.View.Details;
            this.lvwReviewData.SelectedIndexChanged += new global::System.EventHandler(this.lvwReviewData_SelectedIndexChanged);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size( 754, 269);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.gbTreatmentPlanReviews);
            this.KeyPreview = true;
            this.Name = "frmTreatmentPlanReviewSelector";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Treatment Plan Reviews";
            this.Load += new global::System.EventHandler(this.frmTreatmentPlanReviewSelector_Load);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.gbTreatmentPlanReviews.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.StatusStrip ssStatus;
        private global::System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private global::System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private global::System.Windows.Forms.ToolStripProgressBar tsPb;
        internal global::System.Windows.Forms.Button cmdOK;
        internal global::System.Windows.Forms.Button cmdClose;
        internal global::System.Windows.Forms.GroupBox gbTreatmentPlanReviews;
        internal global::System.Windows.Forms.ListView lvwReviewData;
    }
}
