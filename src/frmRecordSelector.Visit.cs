using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Visit Encounters > One Patient ("Visit") and All Patients ("Visits All Patients"). The list
    /// answers BMXIEN (the visit), Signed (Y/N), BMXPAT (its patient), BMXEHR (1 when the EHR
    /// created it) and BMXPCC (its PCC visit).
    /// </summary>
    public partial class frmRecordSelector
    {
        partial void SetupVisit()
        {
            sListRPC = "AMHG GET VISIT LIST";
        }

        /// <summary>
        /// Add and Edit open the visit form; View shows the visit and its PCC visit, if it has one, as text.
        /// </summary>
        partial void OpenVisit(ListViewItem item)
        {
            if (item == null)
            {
                new clsVisitDataEntry().ClearVisitDataEntryVariables();
                clsVisitDataEntry.bEHRCreated = false;
            }
            else
            {
                clsVisitDataEntry.sAmhRec = item.Text;
                clsVisitDataEntry.bEHRCreated = Cell(item, "BMXEHR") == "1";
            }
            if (clsSystemVariables.DataMode != "View")
            {
                OpenDialog(new frmVisitDataEntry());
                return;
            }
            clsVisitDataEntry vd = new clsVisitDataEntry();
            frmGenericTextDisplay frm = new frmGenericTextDisplay();
            clsSystemVariables.sReportCaller = "BH Wellness Display";
            vd.GetMHSSEncounterDisplay(item.Text);
            frm.LoadRichTextBox("MHSSRecordDisplay");
            if (Cell(item, "BMXPCC") != "")
            {
                clsSystemVariables.sReportCaller = "PCC Wellnes Display";
                vd.GetPCCEncounterDisplay(Cell(item, "BMXPCC"));
                frm.LoadRichTextBox("PCCRecordDisplay");
            }
            clsSystemVariables.sReportCaller = "WellnessDisplay";
            OpenDialog(frm);
        }

        /// <summary>
        /// The intake's rule (frmIntake.tsbDeleteIntake_Click): AMHZ DELETE RECORD, and for a signed
        /// visit also AMHZ DELETE SIGNED NOTE, unless the site overrides; then the confirmation.
        /// </summary>
        partial void DeleteVisit(ListViewItem item)
        {
            GalvoZa.BMXNet.User user = clsSystemVariables.Framework.LocalSession.User;
            if (!user.HasSecurityKey("AMHZ DELETE RECORD") && !clsBHSiteParameters.bDeleteOverride)
            {
                MessageBox.Show("You do not have the security access to delete a Visit. Please see your supervisor or program manager.", "Key Required", MessageBoxButtons.OK);
                return;
            }
            if (Cell(item, "Signed") == "Y" && !user.HasSecurityKey("AMHZ DELETE SIGNED NOTE") && !clsBHSiteParameters.bDeleteOverride)
            {
                MessageBox.Show("You cannot delete this visit, it has been electronically signed.  Please see your supervisor or program manager.", "Key Missing", MessageBoxButtons.OK);
                return;
            }
            if (ru.ConfirmDelete() == DialogResult.No)
            {
                return;
            }
            new clsVisitDataEntry().DeleteVisit(item.Text);
        }

        partial void PrintVisit(ListViewItem item)
        {
            OpenDialog(new frmEncounterFormSelect());
            if (clsReports.sEncounterFormType != "")
            {
                new clsReports().PrintEncounterForm(clsReports.sEncounterFormType, item.Text);
            }
        }
    }
}
