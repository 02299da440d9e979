using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Idle-timeout warning opened by the main timer. OK keeps the session; any other result, or
    /// no answer before the countdown ends, lets the main form shut the program down.
    /// </summary>
    public partial class frmShutdownDialog : Form
    {
        private int nSecondsLeft = 60;

        public frmShutdownDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up and shows the shutdown dialog modally.
        /// </summary>
        public void formsetup()
        {
            ShowCountdown();
            ShowDialog();
        }

        private void ShowCountdown()
        {
            lblMessage.Text = "The application has been idle. It will close in " + nSecondsLeft + " seconds. Press OK to continue working.";
        }

        private void timerCountdown_Tick(object sender, EventArgs e)
        {
            nSecondsLeft--;
            ShowCountdown();
            if (nSecondsLeft <= 0)
            {
                timerCountdown.Enabled = false;
                DialogResult = DialogResult.Cancel;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Continuing counts as activity, so the idle countdown starts again.
            clsSystemVariables.dTimer = DateTime.Now;
            DialogResult = DialogResult.OK;
        }
    }
}
