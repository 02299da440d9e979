namespace GalvoZa.BehavioralHealthC
{
    partial class frmEditListView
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
            this.gbListView = new System.Windows.Forms.GroupBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtBox2 = new System.Windows.Forms.TextBox();
            this.txtBox1 = new System.Windows.Forms.TextBox();
            this.lblLabel2 = new System.Windows.Forms.Label();
            this.lblLabel1 = new System.Windows.Forms.Label();

            this.gbListView.SuspendLayout();

            this.SuspendLayout();
            // 
            // gbListView
            // 
            this.gbListView.Controls.Add(this.cmdCancel);
            this.gbListView.Controls.Add(this.cmdOK);
            this.gbListView.Controls.Add(this.txtBox2);
            this.gbListView.Controls.Add(this.txtBox1);
            this.gbListView.Controls.Add(this.lblLabel2);
            this.gbListView.Controls.Add(this.lblLabel1);
            this.gbListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbListView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbListView.Location = new System.Drawing.Point(0, 0);
            this.gbListView.Name = "gbListView";
            this.gbListView.Size = new System.Drawing.Size(538, 143);
            this.gbListView.TabIndex = 0;
            this.gbListView.TabStop = false;
            this.gbListView.Text = "ListView";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(457, 108);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(376, 108);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtBox2
            // 
            this.txtBox2.Location = new System.Drawing.Point(64, 72);
            this.txtBox2.MaxLength = 160;
            this.txtBox2.Name = "txtBox2";
            this.txtBox2.Size = new System.Drawing.Size(470, 20);
            this.txtBox2.TabIndex = 1;
            this.txtBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox2_KeyDown);
            // 
            // txtBox1
            // 
            this.txtBox1.Enabled = false;
            this.txtBox1.Location = new System.Drawing.Point(64, 22);
            this.txtBox1.Name = "txtBox1";
            this.txtBox1.Size = new System.Drawing.Size(326, 20);
            this.txtBox1.TabIndex = 0;
            // 
            // lblLabel2
            // 
            this.lblLabel2.AutoSize = true;
            this.lblLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblLabel2.Location = new System.Drawing.Point(6, 72);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(35, 13);
            this.lblLabel2.TabIndex = 1;
            this.lblLabel2.Text = "label2";
            // 
            // lblLabel1
            // 
            this.lblLabel1.AutoSize = true;
            this.lblLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblLabel1.Location = new System.Drawing.Point(6, 25);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(35, 13);
            this.lblLabel1.TabIndex = 0;
            this.lblLabel1.Text = "label1";
            // 
            // frmEditListView
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(538, 143);
            this.Controls.Add(this.gbListView);

            this.KeyPreview = true;
            this.Name = "frmEditListView";

            this.Text = "Edit List View";
            this.Load += new System.EventHandler(this.frmEditListView_Load);

            this.gbListView.ResumeLayout(false);
            this.gbListView.PerformLayout();

            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox gbListView;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.TextBox txtBox2;
        private System.Windows.Forms.TextBox txtBox1;
        private System.Windows.Forms.Label lblLabel2;
        private System.Windows.Forms.Label lblLabel1;
    }
}
