namespace TelnetClient
{
    partial class telnetMain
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
            this.components = new System.ComponentModel.Container();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKeymap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.vt = new Dart.Emulation.Vt(this.components);
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings,
            this.mnuKeymap,
            this.mnuDebug});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(660, 24);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Text = "Settings...";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuKeymap
            // 
            this.mnuKeymap.Name = "mnuKeymap";
            this.mnuKeymap.Text = "Keymap...";
            this.mnuKeymap.Click += new System.EventHandler(this.mnuKeymap_Click);
            // 
            // mnuDebug
            // 
            this.mnuDebug.Name = "mnuDebug";
            this.mnuDebug.Text = "Debug";
            this.mnuDebug.Click += new System.EventHandler(this.mnuDebug_Click);
            // 
            // vt
            // 
            this.vt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vt.Location = new System.Drawing.Point(0, 24);
            this.vt.Name = "vt";
            this.vt.Size = new System.Drawing.Size(660, 396);
            this.vt.TabIndex = 0;
            this.vt.KeysTyped += new System.Action<string>(this.vt_KeysTyped);
            this.vt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vt_KeyDown);
            // 
            // timerRead
            // 
            this.timerRead.Interval = 50;
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // telnetMain
            // 
            this.ClientSize = new System.Drawing.Size(660, 420);
            this.Controls.Add(this.vt);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "telnetMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RPMS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.telnetMain_FormClosed);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuKeymap;
        private System.Windows.Forms.ToolStripMenuItem mnuDebug;
        private Dart.Emulation.Vt vt;
        private System.Windows.Forms.Timer timerRead;
    }
}
