using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmEncounterFormSelect : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.GroupBox gbEncounterFormType;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.ComboBox cbEncounterFormType;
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
            this.gbEncounterFormType = new System.Windows.Forms.GroupBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cbEncounterFormType = new System.Windows.Forms.ComboBox();
            this.gbEncounterFormType.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEncounterFormType
            // 
            this.gbEncounterFormType.Controls.Add(this.cmdCancel);
            this.gbEncounterFormType.Controls.Add(this.cmdOK);
            this.gbEncounterFormType.Controls.Add(this.cbEncounterFormType);
            this.gbEncounterFormType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEncounterFormType.Location = new System.Drawing.Point(0, 0);
            this.gbEncounterFormType.Name = "gbEncounterFormType";
            this.gbEncounterFormType.Size = new System.Drawing.Size(426, 71);
            this.gbEncounterFormType.TabIndex = 0;
            this.gbEncounterFormType.TabStop = false;
            this.gbEncounterFormType.Text = "Encounter Form Type";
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
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(340, 13);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cbEncounterFormType
            // 
            this.cbEncounterFormType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)); 
            this.cbEncounterFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbEncounterFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEncounterFormType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbEncounterFormType.FormattingEnabled = true;
            this.cbEncounterFormType.Location = new System.Drawing.Point(6, 28);
            this.cbEncounterFormType.Name = "cbEncounterFormType";
            this.cbEncounterFormType.Size = new System.Drawing.Size(311, 21);
            this.cbEncounterFormType.TabIndex = 0;
            // 
            // frmEncounterFormSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 71);
            this.Controls.Add(this.gbEncounterFormType);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 30);
            this.Name = "frmEncounterFormSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Encounter Form";
            this.Load += new System.EventHandler(this.frmEncounterFormSelect_Load);
            this.gbEncounterFormType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    }
}
