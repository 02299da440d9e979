namespace GalvoZa.BehavioralHealthC {
    partial class frmWellnessScreening {
        private System.ComponentModel.IContainer components = null;

        #region """ COMPONENTS """
        internal System.Windows.Forms.GroupBox gbScreening;
        internal System.Windows.Forms.Button cmdScreeningCancel;
        internal System.Windows.Forms.Button cmdScreeningOK;
        internal System.Windows.Forms.TextBox txtScreeningIPVComment;
        internal System.Windows.Forms.TextBox txtScreeningDepressionComment;
        internal System.Windows.Forms.TextBox txtScreeningAlcoholComment;
        internal System.Windows.Forms.ComboBox cbScreeningIPV;
        internal System.Windows.Forms.ComboBox cbScreeningDepression;
        internal System.Windows.Forms.ComboBox cbScreeningAlcohol;
        internal System.Windows.Forms.Label lblScreeningAlcoholComment;
        internal System.Windows.Forms.Label lblScreeningDepression;
        internal System.Windows.Forms.Label lblScreeningDepressionComment;
        internal System.Windows.Forms.Label lblScreeningIPV;
        internal System.Windows.Forms.Label lblScreeningIPVComment;
        internal System.Windows.Forms.Label lblScreeningAlcohol;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        internal System.Windows.Forms.Button cmdIPVProvider;
        internal System.Windows.Forms.ListView lvwIPVProvider;
        internal System.Windows.Forms.Label lblIPVProvider;
        internal System.Windows.Forms.Button cmdDepressionProvider;
        internal System.Windows.Forms.ListView lvwDepressionProvider;
        internal System.Windows.Forms.Label lblDepressionProvider;
        internal System.Windows.Forms.Button cmdAlcoholProvider;
        internal System.Windows.Forms.ListView lvwAlcoholProvider;
        internal System.Windows.Forms.Label lblAlcoholProvider;
        private System.Windows.Forms.ContextMenuStrip ctxDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        internal System.Windows.Forms.Button suicideRiskProviderSelect;
        internal System.Windows.Forms.ListView suicideRiskProvider;
        internal System.Windows.Forms.Label suicideRiskProviderLabel;
        internal System.Windows.Forms.TextBox suicideRiskCommentTextBox;
        internal System.Windows.Forms.ComboBox suicideRiskBox;
        internal System.Windows.Forms.Label suicideRiskLabel;
        internal System.Windows.Forms.Label suicideRiskCommentLabel;
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbScreening = new System.Windows.Forms.GroupBox();
            this.cmdIPVProvider = new System.Windows.Forms.Button();
            this.lvwIPVProvider = new System.Windows.Forms.ListView();
            this.ctxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblIPVProvider = new System.Windows.Forms.Label();
            this.cmdDepressionProvider = new System.Windows.Forms.Button();
            this.lvwDepressionProvider = new System.Windows.Forms.ListView();
            this.lblDepressionProvider = new System.Windows.Forms.Label();
            this.cmdAlcoholProvider = new System.Windows.Forms.Button();
            this.lvwAlcoholProvider = new System.Windows.Forms.ListView();
            this.lblAlcoholProvider = new System.Windows.Forms.Label();
            this.cmdScreeningCancel = new System.Windows.Forms.Button();
            this.cmdScreeningOK = new System.Windows.Forms.Button();
            this.txtScreeningIPVComment = new System.Windows.Forms.TextBox();
            this.txtScreeningDepressionComment = new System.Windows.Forms.TextBox();
            this.txtScreeningAlcoholComment = new System.Windows.Forms.TextBox();
            this.cbScreeningIPV = new System.Windows.Forms.ComboBox();
            this.cbScreeningDepression = new System.Windows.Forms.ComboBox();
            this.cbScreeningAlcohol = new System.Windows.Forms.ComboBox();
            this.lblScreeningAlcoholComment = new System.Windows.Forms.Label();
            this.lblScreeningDepression = new System.Windows.Forms.Label();
            this.lblScreeningDepressionComment = new System.Windows.Forms.Label();
            this.lblScreeningIPV = new System.Windows.Forms.Label();
            this.lblScreeningIPVComment = new System.Windows.Forms.Label();
            this.lblScreeningAlcohol = new System.Windows.Forms.Label();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.suicideRiskProvider = new System.Windows.Forms.ListView();
            this.suicideRiskProviderLabel = new System.Windows.Forms.Label();
            this.suicideRiskCommentTextBox = new System.Windows.Forms.TextBox();
            this.suicideRiskBox = new System.Windows.Forms.ComboBox();
            this.suicideRiskLabel = new System.Windows.Forms.Label();
            this.suicideRiskCommentLabel = new System.Windows.Forms.Label();
            this.suicideRiskProviderSelect = new System.Windows.Forms.Button();
            this.gbScreening.SuspendLayout();
            this.ctxDelete.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbScreening
            // 
            this.gbScreening.Controls.Add(this.suicideRiskProviderSelect);
            this.gbScreening.Controls.Add(this.suicideRiskProvider);
            this.gbScreening.Controls.Add(this.suicideRiskProviderLabel);
            this.gbScreening.Controls.Add(this.suicideRiskCommentTextBox);
            this.gbScreening.Controls.Add(this.suicideRiskBox);
            this.gbScreening.Controls.Add(this.suicideRiskLabel);
            this.gbScreening.Controls.Add(this.suicideRiskCommentLabel);
            this.gbScreening.Controls.Add(this.cmdIPVProvider);
            this.gbScreening.Controls.Add(this.lvwIPVProvider);
            this.gbScreening.Controls.Add(this.lblIPVProvider);
            this.gbScreening.Controls.Add(this.cmdDepressionProvider);
            this.gbScreening.Controls.Add(this.lvwDepressionProvider);
            this.gbScreening.Controls.Add(this.lblDepressionProvider);
            this.gbScreening.Controls.Add(this.cmdAlcoholProvider);
            this.gbScreening.Controls.Add(this.lvwAlcoholProvider);
            this.gbScreening.Controls.Add(this.lblAlcoholProvider);
            this.gbScreening.Controls.Add(this.cmdScreeningCancel);
            this.gbScreening.Controls.Add(this.cmdScreeningOK);
            this.gbScreening.Controls.Add(this.txtScreeningIPVComment);
            this.gbScreening.Controls.Add(this.txtScreeningDepressionComment);
            this.gbScreening.Controls.Add(this.txtScreeningAlcoholComment);
            this.gbScreening.Controls.Add(this.cbScreeningIPV);
            this.gbScreening.Controls.Add(this.cbScreeningDepression);
            this.gbScreening.Controls.Add(this.cbScreeningAlcohol);
            this.gbScreening.Controls.Add(this.lblScreeningAlcoholComment);
            this.gbScreening.Controls.Add(this.lblScreeningDepression);
            this.gbScreening.Controls.Add(this.lblScreeningDepressionComment);
            this.gbScreening.Controls.Add(this.lblScreeningIPV);
            this.gbScreening.Controls.Add(this.lblScreeningIPVComment);
            this.gbScreening.Controls.Add(this.lblScreeningAlcohol);
            this.gbScreening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbScreening.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbScreening.Location = new System.Drawing.Point(0, 0);
            this.gbScreening.Name = "gbScreening";
            this.gbScreening.Size = new System.Drawing.Size(790, 359);
            this.gbScreening.TabIndex = 1;
            this.gbScreening.TabStop = false;
            this.gbScreening.Text = "Screening";
            // 
            // cmdIPVProvider
            // 
            this.cmdIPVProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdIPVProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIPVProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdIPVProvider.Location = new System.Drawing.Point(580, 149);
            this.cmdIPVProvider.Name = "cmdIPVProvider";
            this.cmdIPVProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdIPVProvider.TabIndex = 56;
            this.cmdIPVProvider.UseVisualStyleBackColor = true;
            this.cmdIPVProvider.Click += new System.EventHandler(this.cmdIPVProvider_Click);
            // 
            // lvwIPVProvider
            // 
            this.lvwIPVProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwIPVProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwIPVProvider.Location = new System.Drawing.Point(342, 149);
            this.lvwIPVProvider.MultiSelect = false;
            this.lvwIPVProvider.Name = "lvwIPVProvider";
            this.lvwIPVProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwIPVProvider.TabIndex = 55;
            this.lvwIPVProvider.TabStop = false;
            this.lvwIPVProvider.UseCompatibleStateImageBehavior = false;
            this.lvwIPVProvider.View = System.Windows.Forms.View.Details;
            // 
            // ctxDelete
            // 
            this.ctxDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.ctxDelete.Name = "ctxDelete";
            this.ctxDelete.Size = new System.Drawing.Size(102, 26);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(101, 22);
            this.tsmDelete.Text = "Clear";
            // 
            // lblIPVProvider
            // 
            this.lblIPVProvider.AutoSize = true;
            this.lblIPVProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblIPVProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPVProvider.Location = new System.Drawing.Point(274, 153);
            this.lblIPVProvider.Name = "lblIPVProvider";
            this.lblIPVProvider.Size = new System.Drawing.Size(54, 13);
            this.lblIPVProvider.TabIndex = 57;
            this.lblIPVProvider.Text = "Provider";
            // 
            // cmdDepressionProvider
            // 
            this.cmdDepressionProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDepressionProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDepressionProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdDepressionProvider.Location = new System.Drawing.Point(580, 80);
            this.cmdDepressionProvider.Name = "cmdDepressionProvider";
            this.cmdDepressionProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdDepressionProvider.TabIndex = 53;
            this.cmdDepressionProvider.UseVisualStyleBackColor = true;
            this.cmdDepressionProvider.Click += new System.EventHandler(this.cmdDepressionProvider_Click);
            // 
            // lvwDepressionProvider
            // 
            this.lvwDepressionProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwDepressionProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDepressionProvider.Location = new System.Drawing.Point(342, 80);
            this.lvwDepressionProvider.MultiSelect = false;
            this.lvwDepressionProvider.Name = "lvwDepressionProvider";
            this.lvwDepressionProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwDepressionProvider.TabIndex = 52;
            this.lvwDepressionProvider.TabStop = false;
            this.lvwDepressionProvider.UseCompatibleStateImageBehavior = false;
            this.lvwDepressionProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblDepressionProvider
            // 
            this.lblDepressionProvider.AutoSize = true;
            this.lblDepressionProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblDepressionProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepressionProvider.Location = new System.Drawing.Point(274, 84);
            this.lblDepressionProvider.Name = "lblDepressionProvider";
            this.lblDepressionProvider.Size = new System.Drawing.Size(54, 13);
            this.lblDepressionProvider.TabIndex = 54;
            this.lblDepressionProvider.Text = "Provider";
            // 
            // cmdAlcoholProvider
            // 
            this.cmdAlcoholProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAlcoholProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlcoholProvider.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.cmdAlcoholProvider.Location = new System.Drawing.Point(580, 12);
            this.cmdAlcoholProvider.Name = "cmdAlcoholProvider";
            this.cmdAlcoholProvider.Size = new System.Drawing.Size(19, 21);
            this.cmdAlcoholProvider.TabIndex = 50;
            this.cmdAlcoholProvider.UseVisualStyleBackColor = true;
            this.cmdAlcoholProvider.Click += new System.EventHandler(this.cmdAlcoholProvider_Click);
            // 
            // lvwAlcoholProvider
            // 
            this.lvwAlcoholProvider.ContextMenuStrip = this.ctxDelete;
            this.lvwAlcoholProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwAlcoholProvider.Location = new System.Drawing.Point(342, 12);
            this.lvwAlcoholProvider.MultiSelect = false;
            this.lvwAlcoholProvider.Name = "lvwAlcoholProvider";
            this.lvwAlcoholProvider.Size = new System.Drawing.Size(243, 21);
            this.lvwAlcoholProvider.TabIndex = 49;
            this.lvwAlcoholProvider.TabStop = false;
            this.lvwAlcoholProvider.UseCompatibleStateImageBehavior = false;
            this.lvwAlcoholProvider.View = System.Windows.Forms.View.Details;
            // 
            // lblAlcoholProvider
            // 
            this.lblAlcoholProvider.AutoSize = true;
            this.lblAlcoholProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAlcoholProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlcoholProvider.Location = new System.Drawing.Point(274, 16);
            this.lblAlcoholProvider.Name = "lblAlcoholProvider";
            this.lblAlcoholProvider.Size = new System.Drawing.Size(54, 13);
            this.lblAlcoholProvider.TabIndex = 51;
            this.lblAlcoholProvider.Text = "Provider";
            // 
            // cmdScreeningCancel
            // 
            this.cmdScreeningCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.DeleteHS;
            this.cmdScreeningCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdScreeningCancel.Location = new System.Drawing.Point(709, 311);
            this.cmdScreeningCancel.Name = "cmdScreeningCancel";
            this.cmdScreeningCancel.Size = new System.Drawing.Size(77, 23);
            this.cmdScreeningCancel.TabIndex = 7;
            this.cmdScreeningCancel.Text = "Cancel";
            this.cmdScreeningCancel.UseVisualStyleBackColor = true;
            this.cmdScreeningCancel.Click += new System.EventHandler(this.cmdScreeningCancel_Click);
            // 
            // cmdScreeningOK
            // 
            this.cmdScreeningOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdScreeningOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdScreeningOK.Location = new System.Drawing.Point(626, 311);
            this.cmdScreeningOK.Name = "cmdScreeningOK";
            this.cmdScreeningOK.Size = new System.Drawing.Size(77, 23);
            this.cmdScreeningOK.TabIndex = 6;
            this.cmdScreeningOK.Text = "OK";
            this.cmdScreeningOK.UseVisualStyleBackColor = true;
            this.cmdScreeningOK.Click += new System.EventHandler(this.cmdScreeningOK_Click);
            // 
            // txtScreeningIPVComment
            // 
            this.txtScreeningIPVComment.Location = new System.Drawing.Point(71, 179);
            this.txtScreeningIPVComment.MaxLength = 245;
            this.txtScreeningIPVComment.Multiline = true;
            this.txtScreeningIPVComment.Name = "txtScreeningIPVComment";
            this.txtScreeningIPVComment.Size = new System.Drawing.Size(713, 37);
            this.txtScreeningIPVComment.TabIndex = 5;
            // 
            // txtScreeningDepressionComment
            // 
            this.txtScreeningDepressionComment.Location = new System.Drawing.Point(71, 108);
            this.txtScreeningDepressionComment.MaxLength = 245;
            this.txtScreeningDepressionComment.Multiline = true;
            this.txtScreeningDepressionComment.Name = "txtScreeningDepressionComment";
            this.txtScreeningDepressionComment.Size = new System.Drawing.Size(713, 37);
            this.txtScreeningDepressionComment.TabIndex = 3;
            // 
            // txtScreeningAlcoholComment
            // 
            this.txtScreeningAlcoholComment.Location = new System.Drawing.Point(71, 40);
            this.txtScreeningAlcoholComment.MaxLength = 245;
            this.txtScreeningAlcoholComment.Multiline = true;
            this.txtScreeningAlcoholComment.Name = "txtScreeningAlcoholComment";
            this.txtScreeningAlcoholComment.Size = new System.Drawing.Size(713, 36);
            this.txtScreeningAlcoholComment.TabIndex = 1;
            // 
            // cbScreeningIPV
            // 
            this.cbScreeningIPV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbScreeningIPV.FormattingEnabled = true;
            this.cbScreeningIPV.Location = new System.Drawing.Point(71, 150);
            this.cbScreeningIPV.Name = "cbScreeningIPV";
            this.cbScreeningIPV.Size = new System.Drawing.Size(192, 21);
            this.cbScreeningIPV.TabIndex = 4;
            this.cbScreeningIPV.SelectedIndexChanged += new System.EventHandler(this.cbScreeningIPV_SelectedIndexChanged);
            // 
            // cbScreeningDepression
            // 
            this.cbScreeningDepression.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbScreeningDepression.FormattingEnabled = true;
            this.cbScreeningDepression.Location = new System.Drawing.Point(71, 81);
            this.cbScreeningDepression.Name = "cbScreeningDepression";
            this.cbScreeningDepression.Size = new System.Drawing.Size(192, 21);
            this.cbScreeningDepression.TabIndex = 2;
            this.cbScreeningDepression.SelectedIndexChanged += new System.EventHandler(this.cbScreeningDepression_SelectedIndexChanged);
            // 
            // cbScreeningAlcohol
            // 
            this.cbScreeningAlcohol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbScreeningAlcohol.FormattingEnabled = true;
            this.cbScreeningAlcohol.Location = new System.Drawing.Point(71, 13);
            this.cbScreeningAlcohol.Name = "cbScreeningAlcohol";
            this.cbScreeningAlcohol.Size = new System.Drawing.Size(192, 21);
            this.cbScreeningAlcohol.TabIndex = 0;
            this.cbScreeningAlcohol.SelectedIndexChanged += new System.EventHandler(this.cbScreeningAlcohol_SelectedIndexChanged);
            // 
            // lblScreeningAlcoholComment
            // 
            this.lblScreeningAlcoholComment.AutoSize = true;
            this.lblScreeningAlcoholComment.Location = new System.Drawing.Point(3, 43);
            this.lblScreeningAlcoholComment.Name = "lblScreeningAlcoholComment";
            this.lblScreeningAlcoholComment.Size = new System.Drawing.Size(51, 13);
            this.lblScreeningAlcoholComment.TabIndex = 5;
            this.lblScreeningAlcoholComment.Text = "Comment";
            // 
            // lblScreeningDepression
            // 
            this.lblScreeningDepression.AutoSize = true;
            this.lblScreeningDepression.Location = new System.Drawing.Point(3, 84);
            this.lblScreeningDepression.Name = "lblScreeningDepression";
            this.lblScreeningDepression.Size = new System.Drawing.Size(60, 13);
            this.lblScreeningDepression.TabIndex = 4;
            this.lblScreeningDepression.Text = "Depression";
            // 
            // lblScreeningDepressionComment
            // 
            this.lblScreeningDepressionComment.AutoSize = true;
            this.lblScreeningDepressionComment.Location = new System.Drawing.Point(3, 111);
            this.lblScreeningDepressionComment.Name = "lblScreeningDepressionComment";
            this.lblScreeningDepressionComment.Size = new System.Drawing.Size(51, 13);
            this.lblScreeningDepressionComment.TabIndex = 3;
            this.lblScreeningDepressionComment.Text = "Comment";
            // 
            // lblScreeningIPV
            // 
            this.lblScreeningIPV.AutoSize = true;
            this.lblScreeningIPV.Location = new System.Drawing.Point(3, 153);
            this.lblScreeningIPV.Name = "lblScreeningIPV";
            this.lblScreeningIPV.Size = new System.Drawing.Size(44, 13);
            this.lblScreeningIPV.TabIndex = 2;
            this.lblScreeningIPV.Text = "IPV/DV";
            // 
            // lblScreeningIPVComment
            // 
            this.lblScreeningIPVComment.AutoSize = true;
            this.lblScreeningIPVComment.Location = new System.Drawing.Point(3, 179);
            this.lblScreeningIPVComment.Name = "lblScreeningIPVComment";
            this.lblScreeningIPVComment.Size = new System.Drawing.Size(51, 13);
            this.lblScreeningIPVComment.TabIndex = 1;
            this.lblScreeningIPVComment.Text = "Comment";
            // 
            // lblScreeningAlcohol
            // 
            this.lblScreeningAlcohol.AutoSize = true;
            this.lblScreeningAlcohol.Location = new System.Drawing.Point(3, 16);
            this.lblScreeningAlcohol.Name = "lblScreeningAlcohol";
            this.lblScreeningAlcohol.Size = new System.Drawing.Size(42, 13);
            this.lblScreeningAlcohol.TabIndex = 0;
            this.lblScreeningAlcohol.Text = "Alcohol";
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel,
            this.ssLabel2,
            this.tsPb});
            this.ssStatus.Location = new System.Drawing.Point(0, 337);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(790, 22);
            this.ssStatus.TabIndex = 31;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(775, 17);
            this.ssLabel.Spring = true;
            this.ssLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssLabel2
            // 
            this.ssLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel2.Name = "ssLabel2";
            this.ssLabel2.Size = new System.Drawing.Size(0, 17);
            this.ssLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsPb
            // 
            this.tsPb.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsPb.Name = "tsPb";
            this.tsPb.Size = new System.Drawing.Size(100, 16);
            this.tsPb.Visible = false;
            // 
            // suicideRiskProvider
            // 
            this.suicideRiskProvider.ContextMenuStrip = this.ctxDelete;
            this.suicideRiskProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.suicideRiskProvider.Location = new System.Drawing.Point(342, 225);
            this.suicideRiskProvider.MultiSelect = false;
            this.suicideRiskProvider.Name = "suicideRiskProvider";
            this.suicideRiskProvider.Size = new System.Drawing.Size(243, 21);
            this.suicideRiskProvider.TabIndex = 62;
            this.suicideRiskProvider.TabStop = false;
            this.suicideRiskProvider.UseCompatibleStateImageBehavior = false;
            this.suicideRiskProvider.View = System.Windows.Forms.View.Details;
            // 
            // suicideRiskProviderLabel
            // 
            this.suicideRiskProviderLabel.AutoSize = true;
            this.suicideRiskProviderLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.suicideRiskProviderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.suicideRiskProviderLabel.Location = new System.Drawing.Point(274, 229);
            this.suicideRiskProviderLabel.Name = "suicideRiskProviderLabel";
            this.suicideRiskProviderLabel.Size = new System.Drawing.Size(54, 13);
            this.suicideRiskProviderLabel.TabIndex = 63;
            this.suicideRiskProviderLabel.Text = "Provider";
            // 
            // suicideRiskCommentTextBox
            // 
            this.suicideRiskCommentTextBox.Location = new System.Drawing.Point(71, 255);
            this.suicideRiskCommentTextBox.MaxLength = 245;
            this.suicideRiskCommentTextBox.Multiline = true;
            this.suicideRiskCommentTextBox.Name = "suicideRiskCommentTextBox";
            this.suicideRiskCommentTextBox.Size = new System.Drawing.Size(713, 37);
            this.suicideRiskCommentTextBox.TabIndex = 61;
            // 
            // suicideRiskBox
            // 
            this.suicideRiskBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.suicideRiskBox.FormattingEnabled = true;
            this.suicideRiskBox.Location = new System.Drawing.Point(71, 226);
            this.suicideRiskBox.Name = "suicideRiskBox";
            this.suicideRiskBox.Size = new System.Drawing.Size(192, 21);
            this.suicideRiskBox.TabIndex = 60;
            this.suicideRiskBox.SelectedIndexChanged += new System.EventHandler(this.suicideRiskBox_SelectedIndexChanged);
            // 
            // suicideRiskLabel
            // 
            this.suicideRiskLabel.AutoSize = true;
            this.suicideRiskLabel.Location = new System.Drawing.Point(3, 229);
            this.suicideRiskLabel.Name = "suicideRiskLabel";
            this.suicideRiskLabel.Size = new System.Drawing.Size(66, 13);
            this.suicideRiskLabel.TabIndex = 59;
            this.suicideRiskLabel.Text = "Suicide Risk";
            // 
            // suicideRiskCommentLabel
            // 
            this.suicideRiskCommentLabel.AutoSize = true;
            this.suicideRiskCommentLabel.Location = new System.Drawing.Point(3, 255);
            this.suicideRiskCommentLabel.Name = "suicideRiskCommentLabel";
            this.suicideRiskCommentLabel.Size = new System.Drawing.Size(51, 13);
            this.suicideRiskCommentLabel.TabIndex = 58;
            this.suicideRiskCommentLabel.Text = "Comment";
            // 
            // suicideRiskProviderSelect
            // 
            this.suicideRiskProviderSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.suicideRiskProviderSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.suicideRiskProviderSelect.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.FillDownHS;
            this.suicideRiskProviderSelect.Location = new System.Drawing.Point(580, 225);
            this.suicideRiskProviderSelect.Name = "suicideRiskProviderSelect";
            this.suicideRiskProviderSelect.Size = new System.Drawing.Size(19, 21);
            this.suicideRiskProviderSelect.TabIndex = 64;
            this.suicideRiskProviderSelect.UseVisualStyleBackColor = true;
            this.suicideRiskProviderSelect.Click += new System.EventHandler(this.suicideRiskProviderSelect_Click);
            // 
            // frmWellnessScreening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 359);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.gbScreening);
            this.KeyPreview = true;
            this.Name = "frmWellnessScreening";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Screening";
            this.Load += new System.EventHandler(this.frmWellnessScreening_Load);
            this.gbScreening.ResumeLayout(false);
            this.gbScreening.PerformLayout();
            this.ctxDelete.ResumeLayout(false);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
