/*
 * Lays out a fixed-size form with group boxes for notes, prevention activities, purpose of visit
 * and secondary providers. Each list is paired with Add and Delete buttons anchored top-right. All
 * controls are created and placed in InitializeComponent when the form is built, and the
 * prevention activities Edit button starts disabled and hidden.
 */
using System.Windows.Forms;


namespace GalvoZa.BehavioralHealthC
{
    public class formholder : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.RichTextBox rtbNotes;
        internal System.Windows.Forms.GroupBox gbCommPreventionActivities;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesEdit;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesDelete;
        internal System.Windows.Forms.Button cmdCommPreventionActivitiesAdd;
        internal System.Windows.Forms.ListView lvwCommPreventionActivities;
        internal System.Windows.Forms.GroupBox gbCommPov;
        internal System.Windows.Forms.Button cmdGroupPOVEdit;
        internal System.Windows.Forms.Button cmdGroupPOVDelete;
        internal System.Windows.Forms.Button cmdCommPOVAdd;
        internal System.Windows.Forms.ListView lvwCommPOV;
        internal System.Windows.Forms.GroupBox gbCommSecondaryProviders;
        internal System.Windows.Forms.Button cmdCommSecondaryProvidersDelete;
        internal System.Windows.Forms.Button cmdCommSecondaryProvidersAdd;
        internal System.Windows.Forms.ListView lvwCommSecondaryProviders;
        /// <summary>
        /// Container for non-control components, which Dispose frees only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public formholder()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit dispose, not during finalization, and
			// base.Dispose then releases the form's controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.rtbNotes = new System.Windows.Forms.RichTextBox();
            this.gbCommPreventionActivities = new System.Windows.Forms.GroupBox();
            this.cmdCommPreventionActivitiesEdit = new System.Windows.Forms.Button();
            this.cmdCommPreventionActivitiesDelete = new System.Windows.Forms.Button();
            this.cmdCommPreventionActivitiesAdd = new System.Windows.Forms.Button();
            this.lvwCommPreventionActivities = new System.Windows.Forms.ListView();
            this.gbCommPov = new System.Windows.Forms.GroupBox();
            this.cmdGroupPOVEdit = new System.Windows.Forms.Button();
            this.cmdGroupPOVDelete = new System.Windows.Forms.Button();
            this.cmdCommPOVAdd = new System.Windows.Forms.Button();
            this.lvwCommPOV = new System.Windows.Forms.ListView();
            this.gbCommSecondaryProviders = new System.Windows.Forms.GroupBox();
            this.cmdCommSecondaryProvidersDelete = new System.Windows.Forms.Button();
            this.cmdCommSecondaryProvidersAdd = new System.Windows.Forms.Button();
            this.lvwCommSecondaryProviders = new System.Windows.Forms.ListView();
            this.gbNotes.SuspendLayout();
            this.gbCommPreventionActivities.SuspendLayout();
            this.gbCommPov.SuspendLayout();
            this.gbCommSecondaryProviders.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.rtbNotes);
            this.gbNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbNotes.Location = new System.Drawing.Point(153, 385);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(811, 50);
            this.gbNotes.TabIndex = 8;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            // 
            // rtbNotes
            // 
            this.rtbNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNotes.Location = new System.Drawing.Point(3, 16);
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.Size = new System.Drawing.Size(805, 31);
            this.rtbNotes.TabIndex = 1;
            this.rtbNotes.Text = "";
            // 
            // gbCommPreventionActivities
            // 
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesEdit);
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesDelete);
            this.gbCommPreventionActivities.Controls.Add(this.cmdCommPreventionActivitiesAdd);
            this.gbCommPreventionActivities.Controls.Add(this.lvwCommPreventionActivities);
            this.gbCommPreventionActivities.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommPreventionActivities.Location = new System.Drawing.Point(153, 104);
            this.gbCommPreventionActivities.Name = "gbCommPreventionActivities";
            this.gbCommPreventionActivities.Size = new System.Drawing.Size(810, 90);
            this.gbCommPreventionActivities.TabIndex = 5;
            this.gbCommPreventionActivities.TabStop = false;
            this.gbCommPreventionActivities.Text = "Prevention Activities";
            // 
            // cmdCommPreventionActivitiesEdit
            // 
            this.cmdCommPreventionActivitiesEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesEdit.Enabled = false;
            this.cmdCommPreventionActivitiesEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdCommPreventionActivitiesEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesEdit.Location = new System.Drawing.Point(727, 37);
            this.cmdCommPreventionActivitiesEdit.Name = "cmdCommPreventionActivitiesEdit";
            this.cmdCommPreventionActivitiesEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPreventionActivitiesEdit.TabIndex = 3;
            this.cmdCommPreventionActivitiesEdit.Text = "Edit";
            this.cmdCommPreventionActivitiesEdit.UseVisualStyleBackColor = true;
            this.cmdCommPreventionActivitiesEdit.Visible = false;
            // 
            // cmdCommPreventionActivitiesDelete
            // 
            this.cmdCommPreventionActivitiesDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdCommPreventionActivitiesDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesDelete.Location = new System.Drawing.Point(727, 64);
            this.cmdCommPreventionActivitiesDelete.Name = "cmdCommPreventionActivitiesDelete";
            this.cmdCommPreventionActivitiesDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdCommPreventionActivitiesDelete.TabIndex = 2;
            this.cmdCommPreventionActivitiesDelete.Text = "Delete";
            this.cmdCommPreventionActivitiesDelete.UseVisualStyleBackColor = true;
            // 
            // cmdCommPreventionActivitiesAdd
            // 
            this.cmdCommPreventionActivitiesAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPreventionActivitiesAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdCommPreventionActivitiesAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPreventionActivitiesAdd.Location = new System.Drawing.Point(727, 10);
            this.cmdCommPreventionActivitiesAdd.Name = "cmdCommPreventionActivitiesAdd";
            this.cmdCommPreventionActivitiesAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPreventionActivitiesAdd.TabIndex = 1;
            this.cmdCommPreventionActivitiesAdd.Text = "Add";
            this.cmdCommPreventionActivitiesAdd.UseVisualStyleBackColor = true;
            // 
            // lvwCommPreventionActivities
            // 
            this.lvwCommPreventionActivities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommPreventionActivities.FullRowSelect = true;
            this.lvwCommPreventionActivities.GridLines = true;
            this.lvwCommPreventionActivities.Location = new System.Drawing.Point(6, 19);
            this.lvwCommPreventionActivities.MultiSelect = false;
            this.lvwCommPreventionActivities.Name = "lvwCommPreventionActivities";
            this.lvwCommPreventionActivities.Size = new System.Drawing.Size(691, 65);
            this.lvwCommPreventionActivities.TabIndex = 0;
            this.lvwCommPreventionActivities.UseCompatibleStateImageBehavior = false;
            this.lvwCommPreventionActivities.View = System.Windows.Forms.View.Details;
            // 
            // gbCommPov
            // 
            this.gbCommPov.Controls.Add(this.cmdGroupPOVEdit);
            this.gbCommPov.Controls.Add(this.cmdGroupPOVDelete);
            this.gbCommPov.Controls.Add(this.cmdCommPOVAdd);
            this.gbCommPov.Controls.Add(this.lvwCommPOV);
            this.gbCommPov.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommPov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCommPov.Location = new System.Drawing.Point(153, 277);
            this.gbCommPov.Name = "gbCommPov";
            this.gbCommPov.Size = new System.Drawing.Size(811, 102);
            this.gbCommPov.TabIndex = 7;
            this.gbCommPov.TabStop = false;
            this.gbCommPov.Text = "Purpose of Visit - POV";
            // 
            // cmdGroupPOVEdit
            // 
            this.cmdGroupPOVEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupPOVEdit.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.EditInformationHS;
            this.cmdGroupPOVEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPOVEdit.Location = new System.Drawing.Point(728, 46);
            this.cmdGroupPOVEdit.Name = "cmdGroupPOVEdit";
            this.cmdGroupPOVEdit.Size = new System.Drawing.Size(77, 24);
            this.cmdGroupPOVEdit.TabIndex = 2;
            this.cmdGroupPOVEdit.Text = "Edit";
            this.cmdGroupPOVEdit.UseVisualStyleBackColor = true;
            // 
            // cmdGroupPOVDelete
            // 
            this.cmdGroupPOVDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGroupPOVDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdGroupPOVDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGroupPOVDelete.Location = new System.Drawing.Point(728, 73);
            this.cmdGroupPOVDelete.Name = "cmdGroupPOVDelete";
            this.cmdGroupPOVDelete.Size = new System.Drawing.Size(77, 22);
            this.cmdGroupPOVDelete.TabIndex = 3;
            this.cmdGroupPOVDelete.Text = "Delete";
            this.cmdGroupPOVDelete.UseVisualStyleBackColor = true;
            // 
            // cmdCommPOVAdd
            // 
            this.cmdCommPOVAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommPOVAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdCommPOVAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommPOVAdd.Location = new System.Drawing.Point(728, 19);
            this.cmdCommPOVAdd.Name = "cmdCommPOVAdd";
            this.cmdCommPOVAdd.Size = new System.Drawing.Size(77, 24);
            this.cmdCommPOVAdd.TabIndex = 1;
            this.cmdCommPOVAdd.Text = "Add";
            this.cmdCommPOVAdd.UseVisualStyleBackColor = true;
            // 
            // lvwCommPOV
            // 
            this.lvwCommPOV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommPOV.FullRowSelect = true;
            this.lvwCommPOV.GridLines = true;
            this.lvwCommPOV.Location = new System.Drawing.Point(7, 19);
            this.lvwCommPOV.MultiSelect = false;
            this.lvwCommPOV.Name = "lvwCommPOV";
            this.lvwCommPOV.Size = new System.Drawing.Size(691, 77);
            this.lvwCommPOV.TabIndex = 0;
            this.lvwCommPOV.UseCompatibleStateImageBehavior = false;
            this.lvwCommPOV.View = System.Windows.Forms.View.Details;
            // 
            // gbCommSecondaryProviders
            // 
            this.gbCommSecondaryProviders.Controls.Add(this.cmdCommSecondaryProvidersDelete);
            this.gbCommSecondaryProviders.Controls.Add(this.cmdCommSecondaryProvidersAdd);
            this.gbCommSecondaryProviders.Controls.Add(this.lvwCommSecondaryProviders);
            this.gbCommSecondaryProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbCommSecondaryProviders.Location = new System.Drawing.Point(152, 193);
            this.gbCommSecondaryProviders.Name = "gbCommSecondaryProviders";
            this.gbCommSecondaryProviders.Size = new System.Drawing.Size(811, 78);
            this.gbCommSecondaryProviders.TabIndex = 6;
            this.gbCommSecondaryProviders.TabStop = false;
            this.gbCommSecondaryProviders.Text = "Secondary Providers";
            // 
            // cmdCommSecondaryProvidersDelete
            // 
            this.cmdCommSecondaryProvidersDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommSecondaryProvidersDelete.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdCommSecondaryProvidersDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommSecondaryProvidersDelete.Location = new System.Drawing.Point(728, 52);
            this.cmdCommSecondaryProvidersDelete.Name = "cmdCommSecondaryProvidersDelete";
            this.cmdCommSecondaryProvidersDelete.Size = new System.Drawing.Size(77, 25);
            this.cmdCommSecondaryProvidersDelete.TabIndex = 2;
            this.cmdCommSecondaryProvidersDelete.Text = "Delete";
            this.cmdCommSecondaryProvidersDelete.UseVisualStyleBackColor = true;
            // 
            // cmdCommSecondaryProvidersAdd
            // 
            this.cmdCommSecondaryProvidersAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCommSecondaryProvidersAdd.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.letnum_plusminus_002;
            this.cmdCommSecondaryProvidersAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCommSecondaryProvidersAdd.Location = new System.Drawing.Point(728, 19);
            this.cmdCommSecondaryProvidersAdd.Name = "cmdCommSecondaryProvidersAdd";
            this.cmdCommSecondaryProvidersAdd.Size = new System.Drawing.Size(77, 25);
            this.cmdCommSecondaryProvidersAdd.TabIndex = 1;
            this.cmdCommSecondaryProvidersAdd.Text = "Add";
            this.cmdCommSecondaryProvidersAdd.UseVisualStyleBackColor = true;
            // 
            // lvwCommSecondaryProviders
            // 
            this.lvwCommSecondaryProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCommSecondaryProviders.FullRowSelect = true;
            this.lvwCommSecondaryProviders.GridLines = true;
            this.lvwCommSecondaryProviders.Location = new System.Drawing.Point(6, 19);
            this.lvwCommSecondaryProviders.MultiSelect = false;
            this.lvwCommSecondaryProviders.Name = "lvwCommSecondaryProviders";
            this.lvwCommSecondaryProviders.Size = new System.Drawing.Size(691, 53);
            this.lvwCommSecondaryProviders.TabIndex = 0;
            this.lvwCommSecondaryProviders.UseCompatibleStateImageBehavior = false;
            this.lvwCommSecondaryProviders.View = System.Windows.Forms.View.Details;
            // 
            // formholder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 539);
            this.Controls.Add(this.gbNotes);
            this.Controls.Add(this.gbCommPreventionActivities);
            this.Controls.Add(this.gbCommPov);
            this.Controls.Add(this.gbCommSecondaryProviders);
            this.Name = "formholder";
            this.Text = "formholder";
            this.gbNotes.ResumeLayout(false);
            this.gbCommPreventionActivities.ResumeLayout(false);
            this.gbCommPov.ResumeLayout(false);
            this.gbCommSecondaryProviders.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}




}
