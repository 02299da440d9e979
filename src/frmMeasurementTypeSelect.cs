using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Unfinished: the measurement-type picker of the graph (frmVisitDataEntry.cmdGraph_Click),
    /// written with the measurement issue; until then an empty form so that the call compiles.
    /// </summary>
    public class frmMeasurementTypeSelect : Form
    {
    }
}
