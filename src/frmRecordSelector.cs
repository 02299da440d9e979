using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Unfinished: the record list opened from the main tree. Only what frmMain calls, until the
    /// record-selector issue lands.
    /// </summary>
    public class frmRecordSelector : Form
    {
    }
}
