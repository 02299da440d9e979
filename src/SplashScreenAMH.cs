using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Start-up splash shown modally by frmMain.Main before the main window exists. It closes
    /// itself when its timer runs out, or on a click.
    /// </summary>
    public partial class SplashScreenAMH : Form
    {
        public SplashScreenAMH()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Enabled = false;
            Close();
        }

        private void SplashScreenAMH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
