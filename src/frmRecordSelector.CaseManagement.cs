/*
 * Case management records are listed, opened in frmCaseManagement by record number, and deleted
 * after a "Case Status" confirmation; unlike most kinds, the number comes from the item's text
 * rather than its BMXIEN cell.
 */
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmRecordSelector
    {
        partial void SetupCaseManagement()
        {
            sListRPC = "AMHG GET CASE MANAGEMENT LIST";
            cmdPrint.Visible = false;
        }

        partial void OpenCaseManagement(ListViewItem item)
        {
            // A null item (Add) leaves the record number empty.
            clsCaseManagement.sAmhRec = item == null ? "" : item.Text;
            OpenDialog(new frmCaseManagement());
        }

        /// <summary>
        /// Only the case status is deleted; the patient information and personal history stay.
        /// </summary>
        partial void DeleteCaseManagement(ListViewItem item)
        {
            if (ru.ConfirmDelete("Case Status") == DialogResult.Yes)
            {
                new clsCaseManagement().DeleteCaseManagement(item.Text);
            }
        }
    }
}
