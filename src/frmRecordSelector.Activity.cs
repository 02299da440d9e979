using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The community and administrative activities: records of no patient, opened in
    /// frmCommunityDataEntry and frmAdministrativeDataEntry. Neither kind has a delete or print.
    /// </summary>
    public partial class frmRecordSelector
    {
        partial void SetupCommunityActivity()
        {
            sListRPC = "AMHG GET COMMUNITY LIST";
            cmdDelete.Visible = false;
            cmdPrint.Visible = false;
        }

        /// <summary>
        /// Edit and View load the record before the form is shown; its Load keeps what is loaded.
        /// </summary>
        partial void OpenCommunityActivity(ListViewItem item)
        {
            clsCommunityDataEntry.sAmhRec = item == null ? "" : Cell(item, "BMXIEN");
            frmCommunityDataEntry frm = new frmCommunityDataEntry();
            if (item != null)
            {
                frm.GetCommunityDataEntryForm(clsCommunityDataEntry.sAmhRec);
            }
            OpenDialog(frm);
        }

        partial void SetupAdministrativeActivity()
        {
            sListRPC = "AMHG GET ADMIN LIST";
            cmdDelete.Visible = false;
            cmdPrint.Visible = false;
        }

        /// <summary>
        /// The form creates ru and rd only in its Load, so they are given before loading the record.
        /// </summary>
        partial void OpenAdministrativeActivity(ListViewItem item)
        {
            clsAdministrativeDataEntry.sAmhRec = item == null ? "" : Cell(item, "BMXIEN");
            frmAdministrativeDataEntry frm = new frmAdministrativeDataEntry();
            if (item != null)
            {
                frm.ru = new clsRPMSUtil();
                frm.rd = new clsRPMSData();
                frm.GetAdministrativeDataEntryForm(clsAdministrativeDataEntry.sAmhRec);
            }
            OpenDialog(frm);
        }
    }
}
