using System.Windows.Forms;

namespace TelnetClient
{
    /// <summary>
    /// Unfinished: the RPMS terminal window. Only what frmMain calls, until the terminal issue
    /// lands.
    /// </summary>
    public class telnetMain : Form
    {
        public void SetForm()
        {
        }
    }
}
