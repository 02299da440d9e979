/*
 * Collects what the visit form shows and sends it through a set of save calls, one per section:
 * activity, progress notes, prescription notes, measurements, wellness, assessment and CD data.
 * Each save copies control values onto vd and turns each grid row into a tilde-joined string in an
 * array slot. It then calls the matching vd save method with clsVisitDataEntry.sAmhRec and
 * clsPatient.nPatIEN, and hands the returned string to vd.StoreError. The rest of the file handles
 * grid editing and deleting, which work only on the on-screen rows, so the next save sends
 * whatever rows remain. Edit handlers pass row values to their dialogs through static fields on
 * clsEditListView, clsVisitDataEntry and clsWellness. Numeric text boxes are guarded both by
 * KeyPress filters and by Validating checks.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmVisitDataEntry
    {

        /// <summary>
        /// Needs at least one row in lvwActivity, because Items[0] throws
        /// ArgumentOutOfRangeException on an empty grid before anything is sent. The activity code
        /// is copied both onto vd and into the static clsVisitDataEntry.sActivityCode.
        /// </summary>
        private void SaveActivity(string sDm)
        {
            //Add data to clsVisitDataEntry before calling SaveActivity 
            vd.sActivity = lvwActivity.Items[0].Text;    //Activity should be at least one on the grid
            clsVisitDataEntry.sActivityCode = lvwActivity.Items[0].Text;
            vd.sVisitFlag = txtVisitFlag.Text;
            vd.sActivityTime = txtActivityTime.Text;
            // Starts at "0" and becomes "1" only when the checkbox is ticked, so the value sent is
            // always one of these two strings.
            vd.sInterpreterUtilized = "0";

            if (chkInterpreter.Checked)
            {
                vd.sInterpreterUtilized = "1";
            }

            // With no site row, vd.sLocalServiceSite is not touched, so whatever value it already
            // held is what gets sent.
            if (lvwLocalServiceSite.Items.Count > 0)
            {
                 vd.sLocalServiceSite = lvwLocalServiceSite.Items[0].Text;
            }


            vd.sNumberServed = txtNumberServed.Text;

            //CPT Codes
            Array.Clear(vd.sCPTCodes, 0, 999);
            // Each row goes into the slot matching its ListView index, so after the clear, slots 0
            // to Count-1 hold rows and the rest stay null. For example, the columns "123", "1",
            // "N", "Y", "30", date, "77", enc give "123~1~N~Y~30~77". The date (column 5) and
            // encounter number (column 7) are read but are not part of the string.
            foreach (ListViewItem lvI in lvwCPTCodes.Items)
            {
                string sCPTCodeIEN = lvI.Text;
                string sQty = lvI.SubItems[1].Text;
                string sNarrative = lvI.SubItems[2].Text;
                string sPrimCPT = lvI.SubItems[3].Text;
                string sTime = lvI.SubItems[4].Text;
                string sDate = lvI.SubItems[5].Text;
                string sWhoIEN = lvI.SubItems[6].Text;
                string sEncNum = lvI.SubItems[7].Text;

                vd.sCPTCodes[lvI.Index] = sCPTCodeIEN + "~" + sQty + "~" + sNarrative + "~" + sPrimCPT + "~" + sTime + "~" + sWhoIEN;
            }

            //Secondary Providers - if on GUI, it wasn't deleted before save therefore it needs to be saved
            Array.Clear(vd.sSecondaryProviders, 0, 999);
            // Each provider row becomes "IEN~value of column 1", stored at the row's index. Rows
            // removed from the grid before saving simply never reach the array.
            foreach (ListViewItem lvI in lvwSecondaryProviders.Items)
            {
                string sSecPrvIEN = lvI.Text;
                string sAmhRec = lvI.SubItems[1].Text;

                vd.sSecondaryProviders[lvI.Index] = sSecPrvIEN + "~" + sAmhRec;
            }


            clsVisitDataEntry.sErrorString = "";

            // The section values, the shared visit key sAmhRec and the patient IEN are passed
            // together. The returned string replaces the shared error string and is then handed to
            // vd.StoreError.
            clsVisitDataEntry.sErrorString = vd.SaveActivity(sDm, clsVisitDataEntry.sAmhRec, vd.sActivity, vd.sVisitFlag, vd.sActivityTime, vd.sInterpreterUtilized, vd.sLocalServiceSite, vd.sNumberServed,
                                                            vd.sCPTCodes, vd.sSecondaryProviders, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);

        }

        /// <summary>
        /// Reads the chief complaint, comment and placement boxes on every save. The SOAP box text
        /// is taken only when clsVisitDataEntry.bEHRCreated is false. Otherwise vd.sProgressNotes
        /// keeps its earlier value, and that earlier value is what is sent.
        /// </summary>
        private void SaveProgressNotes(string sDm)
        {
            //Add data to clsVisitDataEntry before calling SaveProgressNotes 

            vd.sChiefComplaint = txtChiefComplaint.Text;

            if (!(clsVisitDataEntry.bEHRCreated))
            {
                vd.sProgressNotes = rtbSoap.Text;
            }

            vd.sCommentNextAppointment = rtbCommentAppointment.Text;

            // Only the first placement row is used, and only when one exists. If the grid is
            // empty, the previous vd value stays.
            if (lvwPlacementDisposition.Items.Count > 0)
            {
                vd.sPlacementDisposition = lvwPlacementDisposition.Items[0].Text;
            }

            vd.sPlacementName = txtPlacementName.Text;

            clsVisitDataEntry.sErrorString = vd.SaveProgressNotes(sDm, clsVisitDataEntry.sAmhRec, vd.sChiefComplaint,
                                            vd.sProgressNotes, vd.sCommentNextAppointment, vd.sPlacementDisposition, vd.sPlacementName, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);

        }

        /// <summary>
        /// Copies the prescription box onto vd and sends it with the visit key and patient IEN,
        /// then hands the result to vd.StoreError like the other saves.
        /// </summary>
        private void SaveRXNotes(string sDm)
        {
            vd.sPrescriptionEntry = rtbPrescriptionEntry.Text;

            clsVisitDataEntry.sErrorString = vd.SaveRXNotes(sDm, clsVisitDataEntry.sAmhRec, vd.sPrescriptionEntry, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);

        }

        private void SaveMeasurements(string sDm)
        {

            // Each measurement row becomes "typeIEN~dateTime~value~providerIEN" from columns 1 to
            // 4, stored at the row's index. Column 0, the measurement's own IEN, is read but not
            // sent. Edits and deletes in the grid take effect only when this rebuild runs.
            Array.Clear(vd.sMeasurements, 0, 999);
            foreach (ListViewItem lvI in lvwMeasurementDataEntry.Items)
            {
                string sMeasurementIEN = lvI.Text;
                string sMeasurementTypeIEN = lvI.SubItems[1].Text;
                string sMeasurementDateTime = lvI.SubItems[2].Text;
                string sMeasurementValue = lvI.SubItems[3].Text;
                string sPrvIEN = lvI.SubItems[4].Text;

                    vd.sMeasurements[lvI.Index] = sMeasurementTypeIEN + "~" + sMeasurementDateTime + "~" + sMeasurementValue + "~" + sPrvIEN;
            }


            clsVisitDataEntry.sErrorString = vd.SaveMeasurements(sDm, clsVisitDataEntry.sAmhRec, vd.sMeasurements, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);

        }

        /// <summary>
        /// Makes three separate save calls in a fixed order. None returns a status that is checked
        /// here, so a failure in one does not stop the next.
        /// </summary>
        private void SaveWellness(string sDm)
        {
            SaveEducationTopics(sDm);
            SaveHealthFactors(sDm);
            SaveScreening(sDm);
        }

        private void SaveEducationTopics(string sD)
        {
            // Builds ten tilde-separated fields per row, with a literal "I" as the eighth. The
            // string places column 7 ahead of column 6. Columns 0 and 8 are not part of it. The
            // values come from columns 1, 2, 3, 4, 5, 7, 6, then "I", then 9 and 10.
            Array.Clear(vd.sEducationTopics, 0, 999);
            foreach (ListViewItem lvI in lvwEducationTopics.Items)
            {
                string sEduIEN = lvI.Text;
                string sEdu = lvI.SubItems[1].Text;
                string sEduTimeSpent = lvI.SubItems[2].Text;
                string sEduLou = lvI.SubItems[3].Text;
                string sEduComment = lvI.SubItems[4].Text;
                string sEduCPT = lvI.SubItems[5].Text;
                string sEduReceptionStatus = lvI.SubItems[7].Text;
                string sEduGoal = lvI.SubItems[6].Text;
                string sPrvIEN = lvI.SubItems[9].Text;
                string sTDate = lvI.SubItems[10].Text;
                vd.sEducationTopics[lvI.Index] = sEdu + "~" + sEduTimeSpent + "~" + sEduLou + "~" + sEduComment + "~" + sEduCPT + "~" + sEduReceptionStatus + "~" + sEduGoal + "~I~" + sPrvIEN + "~" + sTDate;
            }

            clsVisitDataEntry.sErrorString = vd.SaveEducationTopics(sD, clsVisitDataEntry.sAmhRec, vd.sEducationTopics, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        private void SaveHealthFactors(string sD)
        {
            // Each health factor row becomes "name~level~quantity~comment" from columns 1 to 4,
            // stored at the row's index. The IEN in column 0 is read but not sent.
            Array.Clear(vd.sHealthFactors, 0, 999);
            foreach (ListViewItem lvI in lvwHealthFactors.Items)
            {
                string sHFIEN = lvI.Text;
                string sHFLev = lvI.SubItems[2].Text;
                string sHFQty = lvI.SubItems[3].Text;
                string sHFComment = lvI.SubItems[4].Text;
                string sHF = lvI.SubItems[1].Text;

                vd.sHealthFactors[lvI.Index] = sHF + "~" + sHFLev + "~" + sHFQty + "~" + sHFComment;
            }
           


            clsVisitDataEntry.sErrorString = vd.SaveHealthFactors(sD, clsVisitDataEntry.sAmhRec, vd.sHealthFactors, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        private void SaveScreening(string sD)
        {

            // Screening answers are not read from controls. They come from the static clsWellness
            // fields and are copied onto vd, then sent along with vd.sPrimaryProvider.
            vd.sAlcohol = clsWellness.sScreeningAlc;
            vd.sAlcoholComment = clsWellness.sScreeningAlcComment;
            vd.sAlcoholProviderIEN = clsWellness.sScreeningAlcProviderIEN;
            vd.sDepression = clsWellness.sScreeningDep;
            vd.sDepressionComment = clsWellness.sScreeningDepComment;
            vd.sDepressionProviderIEN = clsWellness.sScreeningDepProviderIEN;
            vd.sIPV = clsWellness.sScreeningIP;
            vd.sIPVComment = clsWellness.sScreeningIPComment;
            vd.sIPVProviderIEN = clsWellness.sScreeningIPProviderIEN;
            vd.SRA = clsWellness.ScreeningSuicideRisk;
            vd.SRAComment = clsWellness.ScreeningSuicideRiskComment;
            vd.SRAProviderIEN = clsWellness.ScreeningSuicideRiskProviderIEN;

            clsVisitDataEntry.sErrorString = vd.SaveScreening(sD, clsVisitDataEntry.sAmhRec, vd.sAlcohol, vd.sAlcoholComment, vd.sDepression, vd.sDepressionComment, vd.sIPV, vd.sIPVComment,
                                         vd.sPrimaryProvider, clsPatient.nPatIEN, vd.sAlcoholProviderIEN, vd.sDepressionProviderIEN, vd.sIPVProviderIEN, vd.SRA, vd.SRAComment,vd.SRAProviderIEN);


            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        private void SaveAssessment(string sD)
        {
            // An empty box has its font reset to 8pt regular Microsoft Sans Serif before its text
            // is read. The text sent is unchanged by this.
            if (rtbAssessment.Text == "")
            {
                rtbAssessment.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8f), System.Drawing.FontStyle.Regular);

            }

            vd.sAssessment = rtbAssessment.Text;

            clsVisitDataEntry.sErrorString = vd.SaveAssessment(sD, clsVisitDataEntry.sAmhRec, vd.sAssessment, clsPatient.nPatIEN, vd.sIntake, sIntakeProviderIEN, vd.sProgram, sIntakeDate, sIntakeDate);

            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        private void SaveCDData(string sD)
        {

            // Only the first component code row is used, and only if one exists. Both combo values
            // go through M.Piece with "-" and piece 1 before being stored.
            if (lvwCDCompCode.Items.Count > 0)
            {
                vd.sComponentCode = lvwCDCompCode.Items[0].Text;
            }
            
            vd.sTypeOfComponent = M.Piece(cbCDTypeofComp.Text, "-", 1);
            vd.sCDTypeOfContact = M.Piece(cbCDTypeofContact.Text, "-", 1);
            vd.sDaysInResidential = txtCDDaysinRes.Text;
            vd.sDaysInAftercare = txtCDDaysinAfter.Text;


            clsVisitDataEntry.sErrorString = vd.SaveCDData(sD, clsVisitDataEntry.sAmhRec, vd.sComponentCode, vd.sTypeOfComponent, vd.sCDTypeOfContact,
                                                              vd.sDaysInResidential, vd.sDaysInAftercare, clsPatient.nPatIEN);

            vd.StoreError(clsVisitDataEntry.sErrorString);
        }
        private void lvwAxisII_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In View mode nothing happens. Otherwise the edit button is enabled on any selection
            // change, including one that leaves no row selected.
            if (clsSystemVariables.DataMode == "View")
            {

            }
            else
                cmdEditAxisII.Enabled = true;

        }


        private void lvwAxisII_DoubleClick(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {

            }
            else
                EditAxisII();

        }


        private void EditAxisII()
        {
            // With no selected row this returns quietly. A double-click or button press then does
            // nothing.
            if (lvwAxisII.SelectedItems.Count == 0)
            {
                return;
            }

            // The dialog gets the row's code and narrative through static fields, along with the
            // labels and title set below.
            clsEditListView.sListViewCaller = "AxisII";
            clsVisitDataEntry.sAxisIICode = lvwAxisII.SelectedItems[0].SubItems[1].Text;
            clsVisitDataEntry.sAxisIINarrative = lvwAxisII.SelectedItems[0].SubItems[2].Text;

            clsEditListView.sGroupBox = "Edit POV";
            clsEditListView.sLabel1 = "POV";
            clsEditListView.sLabel2 = "Narrative";
            clsEditListView.sTitle = "Edit POV";
            // Reset to false before opening, so a true value left over from an earlier edit cannot
            // make this call overwrite the row.
            clsEditListView.bOK = false;
            OpenDialog(new frmEditListView());

            // Only when the dialog left bOK true is column 2 of the selected row replaced with
            // clsVisitDataEntry.sAxisIINarrative. The code in column 1 is never changed here.
            if (clsEditListView.bOK)
            {
                lvwAxisII.SelectedItems[0].SubItems[2].Text = clsVisitDataEntry.sAxisIINarrative;
            }
        }
        private void cmdEditAxisII_Click(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {

            }
            else
            EditAxisII();
        }

        private void cmdDeleteAxisII_Click(object sender, EventArgs e)
         {
            // The delete handlers in this file share one pattern. No selection shows a message and
            // stops. A ConfirmDelete result of No stops. Any other result removes only the first
            // selected row from the grid.
            if (lvwAxisII.SelectedItems.Count == 0)            
            {
                MessageBox.Show("You did not select a POV", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {

                lvwAxisII.SelectedItems[0].Remove();
            }
        }

        private void cmdDeleteAxisIV_Click(object sender, EventArgs e)
        {
            if (lvwAxisIV.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select an Axis IV", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {

                lvwAxisIV.SelectedItems[0].Remove();
            }

        }

        private void cmdDeleteCPT_Click(object sender, EventArgs e)
        {
            if (lvwCPTCodes.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a CPT", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {

                // The row disappears only from the grid. The next SaveActivity rebuilds sCPTCodes
                // from the remaining rows, which is what drops it from what is sent.
                lvwCPTCodes.SelectedItems[0].Remove();
            }

        }

        private void cmdDeleteSecPrv_Click(object sender, EventArgs e)
        {
            if (lvwSecondaryProviders.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Provider", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                lvwSecondaryProviders.SelectedItems[0].Remove();
            }

        }

        private void cmdDeleteEducation_Click(object sender, EventArgs e)
        {
            if (lvwEducationTopics.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select an Education", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {

                // The next SaveEducationTopics rebuilds the array from the grid, so the removed
                // topic is left out of what is sent.
                lvwEducationTopics.SelectedItems[0].Remove();
            }

        }

        /// <summary>
        /// Shows the same no-selection message as the other handlers. With a row selected, it
        /// returns without doing anything more.
        /// </summary>
        private void cmdEditEducation_Click(object sender, EventArgs e)
        {
            if (lvwEducationTopics.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select an Education", "Required", System.Windows.Forms.MessageBoxButtons.OK);              
                return;
            }

        }

        private void LoadEducationTopicBoxes()
        {
            // Assumes at least one selected row. Callers check SelectedItems.Count first, because
            // Items[0] would throw on an empty selection.
            ListViewItem selectedItem = lvwEducationTopics.SelectedItems[0];

            //Deleting would cause the selectedIndexChanged event to fire and the boxes to refresh themselves
            //We are not deleting so changing before changing the selections will overwrite the earlier update
            bEditEducationTopic = true;

            // The stored index tells later code which grid row the edit applies to.
            // bEditEducationTopic marks that an edit is in progress.
            nEditEducationTopicIndex = selectedItem.Index;

            // Columns 0 to 8 of the row are copied into static clsWellness fields, where the
            // education dialog can pick them up. Columns 9 and 10, provider and date, are not
            // copied.
            clsWellness.sEduIEN = selectedItem.Text;
            clsWellness.sEdu = selectedItem.SubItems[1].Text;
            clsWellness.sEduTimeSpent = selectedItem.SubItems[2].Text;
            clsWellness.sEduLou = selectedItem.SubItems[3].Text;
            clsWellness.sEduComment = selectedItem.SubItems[4].Text;
            clsWellness.sEduCPT = selectedItem.SubItems[5].Text;
            clsWellness.sEduStatus = selectedItem.SubItems[6].Text;
            clsWellness.sEduGoal = selectedItem.SubItems[7].Text;
            clsWellness.sEduIG = selectedItem.SubItems[8].Text;

        }


        private void cmdEditHealthFactors_Click(object sender, EventArgs e)
        {
            if (lvwHealthFactors.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Health Factor", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            LoadHealthFactorBoxes();
        }

        private void LoadHealthFactorBoxes()
        {
            // Has the same precondition as LoadEducationTopicBoxes: a selected row must exist. The
            // row index is stored twice, once in this form's nEditHealthFactorIndex and once in
            // clsWellness.nWellnessIndex.
            ListViewItem selectedItem = lvwHealthFactors.SelectedItems[0];

            //Deleting would cause the selectedIndexChanged event to fire and the boxes to refresh themselves
            //We are not deleting so changing before changing the selections will overwrite the earlier update
            bEditHealthFactor = true;

            nEditHealthFactorIndex = selectedItem.Index;

            clsWellness.nWellnessIndex = selectedItem.Index;

            clsWellness.sHFIEN = selectedItem.Text;
            clsWellness.sHF = selectedItem.SubItems[1].Text;
            clsWellness.sHFLev = selectedItem.SubItems[2].Text;
            clsWellness.sHFQty = selectedItem.SubItems[3].Text;
            clsWellness.sHFComment = selectedItem.SubItems[4].Text;

        }




        private void cmdDeleteHealthFactors_Click(object sender, EventArgs e)
        {
            if (lvwHealthFactors.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Health Factor", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                // The next SaveHealthFactors rebuilds sHealthFactors from the grid, so the removed
                // factor is left out of what is sent.
                lvwHealthFactors.SelectedItems[0].Remove();
            }

        }

        private void lvwEducationTopics_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bDeleteWellness is set, selection changes are ignored. This keeps a removal
            // from re-enabling the toolbar buttons. An empty selection also returns without
            // disabling them.
            if (bDeleteWellness) return;

            if (lvwEducationTopics.SelectedItems.Count == 0) { return; }

            if (clsSystemVariables.DataMode != "View")
            {
                tsbWellnessEdit.Enabled = true;
                tsbWellnessDelete.Enabled = true;
            }
        }

        private void lvwEducationTopics_DoubleClick(object sender, EventArgs e)
        {
            if (lvwEducationTopics.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select an Education", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            clsWellness.bViewMode = true;
            clsWellness.bAddMode = false;
            
            clsWellness.bViewMode = false;

            // Copies the row into clsWellness first, so that values are ready before the dialog
            // opens. The dialog opens only when clsWellness.sWellnessOn is "Edu". Otherwise the
            // values are loaded but no dialog appears.
            LoadEducationTopicBoxes();

            if (clsWellness.sWellnessOn == "Edu")
            {
                frmWellnessEducation frm = new frmWellnessEducation();
                OpenDialog(frm);
            }
        }
        private void lvwHealthFactors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDeleteWellness) return;

            if (lvwHealthFactors.SelectedItems.Count == 0) { return; }

            if (clsSystemVariables.DataMode == "View")
            {

            }
            else
            {

                //Enable delete and edit buttons - we have put these buttons on the toolbar since they affect a record within the list. 

                tsbWellnessEdit.Enabled = true;
                tsbWellnessDelete.Enabled = true;
            }         
        }

        /// <summary>
        /// Sets view mode, clears add and edit mode in clsWellness, and loads the selected row into
        /// the clsWellness fields. No dialog is opened from this handler.
        /// </summary>
        private void lvwHealthFactors_DoubleClick(object sender, EventArgs e)
        {           
            {
                if (lvwHealthFactors.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You did not select a Health Factor", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                clsWellness.bViewMode = true;
                clsWellness.bAddMode = false;
                clsWellness.bEditMode = false;

                LoadHealthFactorBoxes();


            }
        }

        private void lvwMeasurementDataEntry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outside View mode, both buttons are enabled even when the selection change leaves
            // nothing selected. That is why cmdMeasEdit_Click and cmdMeasDelete_Click check the
            // selection count again.
            if (clsSystemVariables.DataMode == "View")
            {

            }
            else
            {
                cmdMeasDelete.Enabled = true;
                cmdMeasEdit.Enabled = true;

            }
        }

        private void cmdMeasEdit_Click(object sender, EventArgs e)
        {
            if (lvwMeasurementDataEntry.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Measurement", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            // After EnableMeasurements, the type list and its picker button are disabled, so an
            // edit can change value and provider but not the measurement type.
            EnableMeasurements();

            lvwMeasurementType.Enabled = false;
            cmdMeasurementType.Enabled = false;


            ListViewItem selectedItem = lvwMeasurementDataEntry.SelectedItems[0];

            // The edit flag and row index mark which grid row the edit is for. The boxes below are
            // filled from that row.
            bEditMeasurement = true;
            nEditMeasurementIndex = selectedItem.Index;

            // Column 2 is the date/time SaveMeasurements sends; the type name is in column 6.
            string sMeasurementTypeIEN = selectedItem.SubItems[1].Text;
            string sMeasurementType = selectedItem.SubItems[6].Text;
            string sMeasurementValue = selectedItem.SubItems[3].Text;
            string sPrvIEN = selectedItem.SubItems[4].Text;
            string sPrvName = selectedItem.SubItems[5].Text;

            // Cleared first so the type list holds exactly one row, with the type IEN as its text
            // and the type name as its subitem. The provider list is rebuilt the same way.
            lvwMeasurementType.Items.Clear();
            lvwMeasurementType.Items.Add(sMeasurementTypeIEN);
            lvwMeasurementType.Items[0].SubItems.Add(sMeasurementType);

            txtMeasruementValue.Text = sMeasurementValue;

            lvwMeasurementProvider.Items.Clear();
            ListViewItem lv = new ListViewItem(sPrvIEN);
            lv.SubItems.Add(sPrvName);
            lvwMeasurementProvider.Items.Add(lv);



        }

        private void cmdMeasDelete_Click(object sender, EventArgs e)
        {
            if (lvwMeasurementDataEntry.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a Measurement to delete", "Required", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            DialogResult response = ru.ConfirmDelete();

            if (response == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            //Clear so it doesn't inadvertently save over the newly added measurement
            lvwMeasurementType.Items.Clear();
            txtMeasruementValue.Text = "";
            // Removing the grid row means the next SaveMeasurements, which rebuilds sMeasurements
            // from the grid, leaves this measurement out.
            lvwMeasurementDataEntry.SelectedItems[0].Remove();


        }

        private void cmdMsrCancel_Click(object sender, EventArgs e)
        {
            // After clearing the entry boxes, both OK and Cancel are disabled until another action
            // enables them again.
            ClearMeasurement();           
            cmdMsrCancel.Enabled = false;
            cmdMsrOK.Enabled = false;
        }

        /// <summary>
        /// Each rich text box hands itself, tsmCopy and tsmCut to ru.DoMouseDown, so one context
        /// menu serves every box wired this way.
        /// </summary>
        private void rtbAxisIII_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbAxisIII, tsmCopy, tsmCut);
        }
        private void rtbCommentAppointment_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbCommentAppointment, tsmCopy, tsmCut);
        }
        private void rtbSoap_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbSoap, tsmCopy, tsmCut);

        }
        private void rtbPrescriptionEntry_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbPrescriptionEntry, tsmCopy, tsmCut);

        }
        private void rtbAssessment_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbAssessment, tsmCopy, tsmCut);

        }

        /// <summary>
        /// Cut, copy and paste act on ru.rtb, not on a named box, so the same menu items work for
        /// whichever box the MouseDown handlers passed along.
        /// </summary>
        private void tsmCut_Click(object sender, System.EventArgs e)
        {
            ru.DoCut(ru.rtb);
        }
        private void tsmCopy_Click(object sender, System.EventArgs e)
        {
            ru.DoCopy(ru.rtb);

        }
        private void tsmPaste_Click(object sender, System.EventArgs e)
        {
            ru.DoPaste(ru.rtb);

        }

        private void llblAxisV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

           // Passes a fixed page file name and clsSystemVariables.sInstallDirectory to
           // clsWeb.LoadBrowser.
           clsWeb web = new clsWeb();            

            web.LoadBrowser("Global Assessment of Functioning 20090318.htm",clsSystemVariables.sInstallDirectory);

        }

        private void cmdGraph_Click(object sender, EventArgs e)
        {
            // The cursor is switched to clsSystemVariables.cuw for the dialog and set back to
            // clsSystemVariables.cud after OpenDialog returns.
            this.Cursor = clsSystemVariables.cuw;

            // Each picker value is turned into a string with Convert.ToString, passed through
            // ru.GetPiece with a space delimiter and piece 1, and then through
            // ru.VBDateConvertertoIFM. The results are stored as the shared begin and end dates
            // that the measurement dialog is opened with.
            clsVisitDataEntry.sMeasurementDateBegin = ru.VBDateConvertertoIFM(ru.GetPiece(Convert.ToString(dtpMeasStartDate.Value), " ", 1));
            clsVisitDataEntry.sMeasurementDateEnd = ru.VBDateConvertertoIFM(ru.GetPiece(Convert.ToString(dtpMeasEndDate.Value), " ", 1));

            OpenDialog(new frmMeasurementTypeSelect());

            this.Cursor = clsSystemVariables.cud;
        }

        private void txtVisitFlag_Validating(System.Object sender, System.EventArgs e)
        {
            // This handler takes plain EventArgs, so it cannot cancel validation. A non-numeric
            // value only produces a message, and the text stays in the box.
            string sData = txtVisitFlag.Text;
            if (string.IsNullOrEmpty(sData))
            {
                return;
            }

            bool blnIsNumeric = ru.IsNumeric(sData);

            if (!blnIsNumeric)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Checks run in order: empty, then numeric, then the upper bound. An empty value clears
        /// and disables the GAF scale box. Non-numeric text clears the box, shows a message and
        /// disables scale type.
        /// </summary>
        private void txtAxisV_Validating(System.Object sender, System.EventArgs e)
        {
            var sData = txtAxisV.Text;

            if (string.IsNullOrEmpty(sData))
            {
                txtGAFScaleType.Text = "";
                txtGAFScaleType.Enabled = false;
                return;
            }

            var blnIsNumeric = ru.IsNumeric(sData);

            if (!blnIsNumeric)
            {
                txtAxisV.Text = "";
                MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
                txtGAFScaleType.Enabled = false;
            }
            else if (Convert.ToInt32(sData) > 100)
            {
                MessageBox.Show("Value must be 1 - 100", "Invalid Value", System.Windows.Forms.MessageBoxButtons.OK);
                txtAxisV.Text = "";
                txtAxisV.Select();
                txtGAFScaleType.Enabled = false;


            }
        }

        private void txtAxisV_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sData = txtAxisV.Text;

            //Verify that the pressed key is a number
            //or a backspace.
            //(The underlying TextBox will
            //handle the keystroke.)
            if (!(char.IsDigit(e.KeyChar)) & !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                return;
            }

            // KeyPress fires before the key is applied, so this sees the old text. Typing the
            // first digit into an empty box clears the scale type text and then enables the box.
            if (txtAxisV.Text == "")
            {
                txtGAFScaleType.Text = "";
            }

            txtGAFScaleType.Enabled = true;

        }

        private void txtActivityTime_Validating(System.Object sender, System.EventArgs e)
        {
            var sData = txtActivityTime.Text;

            if (string.IsNullOrEmpty(sData))
            {
                return;
            }

            bool blnIsNumeric = ru.IsNumeric(sData);

            if (!blnIsNumeric)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (sData == "0")
            {
                MessageBox.Show("Activity Time cannot be 0", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                txtActivityTime.Text = "";
                txtActivityTime.Select();
            }
        }

        /// <summary>
        /// As with txtVisitFlag, a non-numeric value only brings up a message. The text is kept and
        /// validation is not cancelled.
        /// </summary>
        private void txtNumberServed_Validating(System.Object sender, System.EventArgs e)
        {
            var sData = txtNumberServed.Text;

            if (string.IsNullOrEmpty(sData))
            {
                return;
            }

            bool blnIsNumeric = ru.IsNumeric(sData);

            if (!blnIsNumeric)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", System.Windows.Forms.MessageBoxButtons.OK);
            }


        }

        private void txtActivityTime_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var sData = txtActivityTime.Text;

            // The three KeyPress filters below all work the same way. A key that is neither a
            // digit nor a control key is marked handled, so it never reaches the box.
            if (!(char.IsDigit(e.KeyChar)) & !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }
        private void txtNumberServed_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var sData = txtNumberServed.Text;

            if (!(char.IsDigit(e.KeyChar)) & !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }
        private void txtVisitFlag_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var sData = txtVisitFlag.Text;

            if (!(char.IsDigit(e.KeyChar)) & !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }
        private void tsmDelete_Click(object sender, System.EventArgs e)
        {

            // Clears whichever list ru.lvw points to. The list-view MouseDown handlers below pass
            // their own list with tsmDelete to ru.DoMouseDownLvw.
            ru.Clearlvw(ru.lvw);

            // When the cleared list is placement disposition and it is now empty, the placement
            // name is blanked and disabled. This keeps the name from being sent by
            // SaveProgressNotes without a disposition.
            if ((ru.lvw == lvwPlacementDisposition))
            {
                if ((ru.lvw.Items.Count == 0))
                {
                    txtPlacementName.Text = "";
                    txtPlacementName.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Each of these handlers passes its own list view and tsmDelete to ru.DoMouseDownLvw. They
        /// differ only in which list they pass.
        /// </summary>
        private void lvwPP_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwPP, tsmDelete);
        }
        private void lvwClinic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwClinic, tsmDelete);
        }
        private void lvwTypeofContact_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwTypeofContact, tsmDelete);
        }
        private void lvwEncLoc_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwEncLoc, tsmDelete);
        }
        private void lvwCommServ_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwCommServ, tsmDelete);
        }
        private void lvwActivity_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwActivity, tsmDelete);
        }
        private void lvwLocalServiceSite_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwLocalServiceSite, tsmDelete);
        }
        private void lvwPlacementDisposition_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwPlacementDisposition, tsmDelete);
        }
        private void lvwMeasurementType_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwMeasurementType, tsmDelete);
        }

    }
}
