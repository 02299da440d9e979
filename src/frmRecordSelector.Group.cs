using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Group encounters: list, Add/Edit/View and Duplicate through frmGroupDataEntry, Delete with
    /// the group's patient visits, Print of the group encounter form.
    /// </summary>
    public partial class frmRecordSelector
    {
        partial void SetupGroupEncounter()
        {
            sListRPC = "AMHG GET GROUP LIST";
            cmdDuplicate.Visible = true;
        }

        /// <summary>
        /// Edit and View load the group before the form shows; Add starts from cleared group data.
        /// </summary>
        partial void OpenGroupEncounter(ListViewItem item)
        {
            clsGroupDataEntry.bDuplicate = false;
            frmGroupDataEntry frm = new frmGroupDataEntry();
            if (item == null)
            {
                new clsGroupDataEntry().ClearGroupVariables();
            }
            else
            {
                clsGroupDataEntry.sGroupAmhRec = Cell(item, "BMXIEN");
                frm.GetGroupDataEntryForm(clsGroupDataEntry.sGroupAmhRec);
            }
            OpenDialog(frm);
        }

        /// <summary>
        /// The copy is a new group ("Add") with the group data and patients of the chosen one, loaded
        /// as stored ("Edit") so the program's Add-mode site defaults do not replace them.
        /// </summary>
        partial void DuplicateGroupEncounter(ListViewItem item)
        {
            clsElectronicSignature.bIsSigned = false;
            clsGroupDataEntry.bDuplicate = true;
            frmGroupDataEntry frm = new frmGroupDataEntry();
            frm.GetGroupDataEntryForm(Cell(item, "BMXIEN"));
            clsSystemVariables.DataMode = "Add";
            OpenDialog(frm);
        }

        partial void DeleteGroupEncounter(ListViewItem item)
        {
            if (ru.GroupDefinition() == DialogResult.Yes && ru.GroupIndividualDefinition() == DialogResult.Yes)
            {
                new clsGroupDataEntry().DeleteGroupVisit(Cell(item, "BMXIEN"), true, true);
            }
        }

        partial void PrintGroupEncounter(ListViewItem item)
        {
            OpenDialog(new frmEncounterFormSelect());
            if (clsReports.sEncounterFormType != "")
            {
                new clsReports().PrintEncounterFormGroup(clsReports.sEncounterFormType, Cell(item, "BMXIEN"));
            }
        }
    }
}
