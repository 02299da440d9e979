namespace GalvoZa.BehavioralHealthC
{
    partial class cptSelector
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Label lblSearchString;
        private System.Windows.Forms.TextBox txtSearchString;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.GroupBox gbSearchItems;
        internal System.Windows.Forms.ListView lvwSearch;
        private System.Windows.Forms.GroupBox gbMostRecentlySelected;
        internal System.Windows.Forms.ListView lvwMostRecentlyUsed;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.GroupBox gbSelectedItems;
        internal System.Windows.Forms.ListView lvwSelectedItems;
        private System.Windows.Forms.GroupBox gbModifiers;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblModifier1;
        private System.Windows.Forms.ComboBox cbModifier1;
        private System.Windows.Forms.Label lblModifier2;
        private System.Windows.Forms.ComboBox cbModifier2;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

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
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.lblSearchString = new System.Windows.Forms.Label();
            this.txtSearchString = new System.Windows.Forms.TextBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.gbSearchItems = new System.Windows.Forms.GroupBox();
            this.lvwSearch = new System.Windows.Forms.ListView();
            this.gbMostRecentlySelected = new System.Windows.Forms.GroupBox();
            this.lvwMostRecentlyUsed = new System.Windows.Forms.ListView();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.gbSelectedItems = new System.Windows.Forms.GroupBox();
            this.lvwSelectedItems = new System.Windows.Forms.ListView();
            this.gbModifiers = new System.Windows.Forms.GroupBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblModifier1 = new System.Windows.Forms.Label();
            this.cbModifier1 = new System.Windows.Forms.ComboBox();
            this.lblModifier2 = new System.Windows.Forms.Label();
            this.cbModifier2 = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbSearch.SuspendLayout();
            this.gbSearchItems.SuspendLayout();
            this.gbMostRecentlySelected.SuspendLayout();
            this.gbSelectedItems.SuspendLayout();
            this.gbModifiers.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.lblSearchString);
            this.gbSearch.Controls.Add(this.txtSearchString);
            this.gbSearch.Controls.Add(this.cmdSearch);
            this.gbSearch.Location = new System.Drawing.Point(0, 2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(759, 55);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // lblSearchString
            // 
            this.lblSearchString.AutoSize = true;
            this.lblSearchString.Location = new System.Drawing.Point(12, 25);
            this.lblSearchString.Name = "lblSearchString";
            this.lblSearchString.Text = "Search String";
            // 
            // txtSearchString
            // 
            this.txtSearchString.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchString.Location = new System.Drawing.Point(89, 22);
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Size = new System.Drawing.Size(165, 20);
            this.txtSearchString.TabIndex = 0;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.ZoomHS;
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSearch.Location = new System.Drawing.Point(260, 20);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(75, 23);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // gbSearchItems
            // 
            this.gbSearchItems.Controls.Add(this.lvwSearch);
            this.gbSearchItems.Location = new System.Drawing.Point(0, 60);
            this.gbSearchItems.Name = "gbSearchItems";
            this.gbSearchItems.Size = new System.Drawing.Size(355, 260);
            this.gbSearchItems.TabIndex = 1;
            this.gbSearchItems.TabStop = false;
            this.gbSearchItems.Text = "Search Items";
            // 
            // lvwSearch
            // 
            this.lvwSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSearch.FullRowSelect = true;
            this.lvwSearch.GridLines = true;
            this.lvwSearch.HideSelection = false;
            this.lvwSearch.Name = "lvwSearch";
            this.lvwSearch.TabIndex = 2;
            this.lvwSearch.View = System.Windows.Forms.View.Details;
            this.lvwSearch.DoubleClick += new System.EventHandler(this.cmdAdd_Click);
            // 
            // gbMostRecentlySelected
            // 
            this.gbMostRecentlySelected.Controls.Add(this.lvwMostRecentlyUsed);
            this.gbMostRecentlySelected.Location = new System.Drawing.Point(0, 325);
            this.gbMostRecentlySelected.Name = "gbMostRecentlySelected";
            this.gbMostRecentlySelected.Size = new System.Drawing.Size(355, 170);
            this.gbMostRecentlySelected.TabIndex = 3;
            this.gbMostRecentlySelected.TabStop = false;
            this.gbMostRecentlySelected.Text = "Most Recently Selected";
            // 
            // lvwMostRecentlyUsed
            // 
            this.lvwMostRecentlyUsed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwMostRecentlyUsed.FullRowSelect = true;
            this.lvwMostRecentlyUsed.GridLines = true;
            this.lvwMostRecentlyUsed.HideSelection = false;
            this.lvwMostRecentlyUsed.Name = "lvwMostRecentlyUsed";
            this.lvwMostRecentlyUsed.TabIndex = 4;
            this.lvwMostRecentlyUsed.View = System.Windows.Forms.View.Details;
            this.lvwMostRecentlyUsed.DoubleClick += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdAdd.Location = new System.Drawing.Point(361, 200);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(35, 23);
            this.cmdAdd.TabIndex = 5;
            this.cmdAdd.Text = ">";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdRemove.Location = new System.Drawing.Point(361, 229);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(35, 23);
            this.cmdRemove.TabIndex = 6;
            this.cmdRemove.Text = "<";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // gbSelectedItems
            // 
            this.gbSelectedItems.Controls.Add(this.lvwSelectedItems);
            this.gbSelectedItems.Location = new System.Drawing.Point(402, 60);
            this.gbSelectedItems.Name = "gbSelectedItems";
            this.gbSelectedItems.Size = new System.Drawing.Size(355, 340);
            this.gbSelectedItems.TabIndex = 7;
            this.gbSelectedItems.TabStop = false;
            this.gbSelectedItems.Text = "Selected Items";
            // 
            // lvwSelectedItems
            // 
            this.lvwSelectedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedItems.FullRowSelect = true;
            this.lvwSelectedItems.GridLines = true;
            this.lvwSelectedItems.HideSelection = false;
            this.lvwSelectedItems.Name = "lvwSelectedItems";
            this.lvwSelectedItems.TabIndex = 8;
            this.lvwSelectedItems.View = System.Windows.Forms.View.Details;
            // 
            // gbModifiers
            // 
            this.gbModifiers.Controls.Add(this.lblQuantity);
            this.gbModifiers.Controls.Add(this.txtQuantity);
            this.gbModifiers.Controls.Add(this.lblModifier1);
            this.gbModifiers.Controls.Add(this.cbModifier1);
            this.gbModifiers.Controls.Add(this.lblModifier2);
            this.gbModifiers.Controls.Add(this.cbModifier2);
            this.gbModifiers.Location = new System.Drawing.Point(402, 405);
            this.gbModifiers.Name = "gbModifiers";
            this.gbModifiers.Size = new System.Drawing.Size(355, 90);
            this.gbModifiers.TabIndex = 9;
            this.gbModifiers.TabStop = false;
            this.gbModifiers.Text = "Quantity and Modifiers of the Codes Added";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(10, 25);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Text = "Quantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(80, 22);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(50, 20);
            this.txtQuantity.TabIndex = 10;
            // 
            // lblModifier1
            // 
            this.lblModifier1.AutoSize = true;
            this.lblModifier1.Location = new System.Drawing.Point(10, 58);
            this.lblModifier1.Name = "lblModifier1";
            this.lblModifier1.Text = "Modifier 1";
            // 
            // cbModifier1
            // 
            this.cbModifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModifier1.Location = new System.Drawing.Point(80, 55);
            this.cbModifier1.Name = "cbModifier1";
            this.cbModifier1.Size = new System.Drawing.Size(90, 21);
            this.cbModifier1.TabIndex = 11;
            // 
            // lblModifier2
            // 
            this.lblModifier2.AutoSize = true;
            this.lblModifier2.Location = new System.Drawing.Point(180, 58);
            this.lblModifier2.Name = "lblModifier2";
            this.lblModifier2.Text = "Modifier 2";
            // 
            // cbModifier2
            // 
            this.cbModifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModifier2.Location = new System.Drawing.Point(250, 55);
            this.cbModifier2.Name = "cbModifier2";
            this.cbModifier2.Size = new System.Drawing.Size(90, 21);
            this.cbModifier2.TabIndex = 12;
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(593, 505);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 13;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(674, 505);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 14;
            this.cmdCancel.Text = "Close";
            // 
            // cptSelector
            // 
            this.AcceptButton = this.cmdSearch;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(759, 535);
            this.Controls.Add(this.gbSearch);
            this.Controls.Add(this.gbSearchItems);
            this.Controls.Add(this.gbMostRecentlySelected);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.gbSelectedItems);
            this.Controls.Add(this.gbModifiers);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.KeyPreview = true;
            this.Name = "cptSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CPT Code";
            this.Load += new System.EventHandler(this.cptSelector_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cptSelector_KeyPress);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.gbSearchItems.ResumeLayout(false);
            this.gbMostRecentlySelected.ResumeLayout(false);
            this.gbSelectedItems.ResumeLayout(false);
            this.gbModifiers.ResumeLayout(false);
            this.gbModifiers.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
