using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Treatment plans of the patient, or of all patients: the list answers BMXREVIEWS, the
    /// number of reviews of each plan, for the review selector.
    /// </summary>
    public partial class frmRecordSelector
    {
        partial void SetupTreatmentPlan()
        {
            sListRPC = "AMHG GET TREATMENT PLANS";
        }

        partial void OpenTreatmentPlan(ListViewItem item)
        {
            if (item == null)
            {
                clsTreatmentPlanDataEntry.sAmhRec = "";
                new clsTreatmentPlanDataEntry().ClearTreatmentPlanVariables();
            }
            else
            {
                clsTreatmentPlanDataEntry.sAmhRec = item.Text;
            }
            OpenDialog(new frmTreatmentPlanDataEntry());
        }

        partial void DeleteTreatmentPlan(ListViewItem item)
        {
            if (ru.ConfirmDelete() == DialogResult.Yes)
            {
                new clsTreatmentPlanDataEntry().DeleteTreatmentPlan(item.Text);
            }
        }

        /// <summary>
        /// A plan without reviews prints at once; otherwise the reviews to print are chosen first
        /// (a single review without asking).
        /// </summary>
        partial void PrintTreatmentPlan(ListViewItem item)
        {
            frmTreatmentPlanReviewSelector f = new frmTreatmentPlanReviewSelector();
            if (Cell(item, "BMXREVIEWS") != "0")
            {
                f.formsetup(item.Text, Cell(item, "BMXREVIEWS"));
                if (f.DialogResult != DialogResult.OK)
                {
                    return;
                }
            }
            new clsReports().PrintTreatmentPlan(clsTreatmentPlanDataEntry.sFormType, item.Text, f.sReviewsToPrint);
        }
    }
}
