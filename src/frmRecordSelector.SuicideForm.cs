using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Suicide Form / Suicide Forms All Patients: the forms whose date of act is in the range,
    /// opened in frmSuicideFormDataEntry.
    /// </summary>
    public partial class frmRecordSelector
    {
        partial void SetupSuicideForm()
        {
            sListRPC = "AMHG GET SUICIDE FORMS";
        }

        partial void OpenSuicideForm(ListViewItem item)
        {
            clsSuicideFormDataEntry.sAmhRec = item == null ? "" : Cell(item, "BMXIEN");
            OpenDialog(new frmSuicideFormDataEntry());
        }

        partial void DeleteSuicideForm(ListViewItem item)
        {
            if (ru.ConfirmDelete() == DialogResult.Yes)
            {
                new clsSuicideFormDataEntry().DeleteSuicideForm(Cell(item, "BMXIEN"));
            }
        }

        partial void PrintSuicideForm(ListViewItem item)
        {
            frmReportGeneric r = new frmReportGeneric();
            r.suicideForm(Cell(item, "BMXIEN"));
            OpenDialog(r);
        }
    }
}
