using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmGroupDataEntry : Form
    {

        
        /// <summary>
        /// Decides which visit call to make for a saved record. If the current patient was flagged
        /// as an individual no-show, it makes no call. If clsElectronicSignature.bPCCVisitExists is
        /// set, it calls pc.CreateVisit directly. Otherwise it acts only when bOKtoPCC is true, a
        /// flag that DoESig and CheckEsig in this file set. In that case, a record the server does
        /// not report as having a visit goes to GetPCCVisit, and one that does goes to
        /// pc.CreateVisit.
        /// </summary>
        private void ChkPCCVisitExists(string sAmhRec)
        {
            // SavePOV in this file sets this flag when the patient's POV string is a no-show, and
            // nothing in this file sets it back to false. Once set, it suppresses this method for
            // every later call.
            if(bIndividualNoShow)
            {
                return;
            }
            // This branch is taken before bOKtoPCC is looked at, so a set bPCCVisitExists leads to
            // pc.CreateVisit even when bOKtoPCC is false.
            if (clsElectronicSignature.bPCCVisitExists)
            {
                pc.CreateVisit(sAmhRec, "");
                return;
            }
            if (bOKtoPCC)
            {
                
                // VisitOnRec returns false on an empty result table and on any exception. In both
                // cases control falls to GetPCCVisit.
                if (!VisitOnRec(sAmhRec))
                {
                    GetPCCVisit();
                }
                else
                {
                    pc.CreateVisit(sAmhRec, "");
                }
            }
        }

        /// <summary>
        /// Asks the server whether record Rec has a visit. The request is the caret-delimited
        /// string "AMHG CHECK VISIT EXISTS^" plus the record, and the reply is read from the
        /// "VisitExists" table in the shared clsSystemVariables.dsDataSet. Only the first row is
        /// examined: a VisitExists column of "1" gives true, and any other value gives false. With
        /// no rows, or after an exception has been reported through ru.GenericError, the method
        /// returns false.
        /// </summary>
        private Boolean VisitOnRec(string Rec)
        {
            string sDataMode = "AMHG CHECK VISIT EXISTS^" + Rec;
            string sDataName = "Generic";
            string sTable = "VisitExists";
            try
            {
                rd.CheckTable(sDataMode, sTable, sDataName, true);
                // The table is looked up by name after rd.CheckTable runs. If the table is absent,
                // the indexer yields null and the foreach throws, which the catch block turns into
                // a false result.
                DataTable pOVdt = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow row in pOVdt.Rows)
                {
                    // The comparison is against the string "1". A numeric 1 stored as another text
                    // form, such as "1.0", counts as false.
                    if (row["VisitExists"].ToString()=="1")
                    {
                    
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sDataMode);
            }
            return false;
        }

        
        /// <summary>
        /// Builds the visit header from the form's group-level controls and saves it for the
        /// current patient. The returned record id is stored in clsVisitDataEntry.sAmhRec, which
        /// SavePOV, SaveCPT, SaveActivity, SaveProgressNotes and SaveEducation then pass on. For
        /// this reason, this method has to run before them for each patient. Each list view read
        /// here must hold at least one item, or Items[0] throws ArgumentOutOfRangeException.
        /// </summary>
        private void SaveVisit(string dm)
        {

            vd.sPrimaryProvider = lvwGroupPP.Items[0].Text;

            vd.sProgram = M.Piece(cbGroupProgram.Text, "-", 1);
            gp.sGroupName=txtGroupName.Text;
            vd.sClinic = lvwGroupClinic.Items[0].Text;

            vd.sTypeOfContact = lvwGroupTypeofContact.Items[0].Text;

            vd.sArrivalTime = ru.VBtoIFMTime(dtpGroupEncDt.Value.Hour, dtpGroupEncDt.Value.Minute);

            // The encounter date is the converted date part of the picker value followed by "."
            // and the arrival time string computed just above. So sArrivalTime must be set before
            // this line.
            vd.sEncounterDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value)," ", 1)) + "." + vd.sArrivalTime;

            vd.sEncounterLocation = lvwGroupEncLoc.Items[0].Text;

            vd.sCommunityOfService = lvwGroupCommServ.Items[0].Text;

            // The patient key comes from clsPatient.nPatIEN. The later Save methods look up their
            // dictionaries by vd.nPatient, so they depend on this assignment.
            vd.nPatient = clsPatient.nPatIEN;
            // vd.sEsig is assigned only when signed. An unsigned patient keeps whatever value
            // vd.sEsig already held from an earlier call.
            if(clsElectronicSignature.bIsSigned)
            {
                vd.sEsig = Convert.ToString(clsSystemVariables.nDUZ);
            }

            // The value passed in is the current clsVisitDataEntry.sAmhRec, and the return value
            // overwrites it. Every later Save call for this patient therefore uses the record
            // returned here.
            clsVisitDataEntry.sAmhRec = vd.SaveVisit(dm, clsVisitDataEntry.sAmhRec, vd.sPrimaryProvider, vd.sProgram,
                vd.sClinic, vd.sTypeOfContact, vd.sArrivalTime, vd.sEncounterDate, vd.sEncounterLocation, vd.sAppointmentWalkin,vd.sCommunityOfService, 
                vd.nPatient,gp.sGroupName,clsGroupDataEntry.sTimeInGroup,vd.sEsig);
            // Records the created record id at position nAmhRecCntr and then advances the counter.
            // The counter is not bounded here, so the sAmhRecCreated array must be large enough
            // for every patient saved.
            gp.sAmhRecCreated[clsGroupDataEntry.nAmhRecCntr] = clsVisitDataEntry.sAmhRec;
            ++clsGroupDataEntry.nAmhRecCntr;

        }

        /// <summary>
        /// Sends the patient's POV string, if one exists, against the current record.
        /// clsVisitDataEntry.sErrorString is cleared first, so a patient with no POV entry leaves
        /// it empty rather than holding the previous patient's error.
        /// </summary>
        private void SavePOV(string dm)
        {
            clsVisitDataEntry.sErrorString = "";
            if (!gp.sPOVArray.ContainsKey(vd.nPatient))
            {
                return;
            }

            string pOV = gp.sPOVArray[vd.nPatient];
            // This check happens before the save so that ChkPCCVisitExists, if called afterwards,
            // sees the no-show flag.
            if (IsNoShow(pOV))
            {
                bIndividualNoShow = true;
            }
            clsVisitDataEntry.sErrorString = gp.SavePOV(dm, clsVisitDataEntry.sAmhRec, gp.sPOVArray[vd.nPatient], clsPatient.nPatIEN);
            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        /// <summary>
        /// Works like SavePOV but for CPT entries. It returns early, with an empty error string,
        /// when gp.CPTArray has no key for the patient.
        /// </summary>
        private void SaveCPT(string dm)
        {
            clsVisitDataEntry.sErrorString = "";
            if (!gp.CPTArray.ContainsKey(vd.nPatient))
            {
                return;
            }

            string cPT = gp.CPTArray[vd.nPatient];
            clsVisitDataEntry.sErrorString = gp.SaveCPT(dm, clsVisitDataEntry.sAmhRec, gp.CPTArray[vd.nPatient], clsPatient.nPatIEN);
            vd.StoreError(clsVisitDataEntry.sErrorString);

        }

        /// <summary>
        /// Saves the group activity for the current patient. The activity code comes from the first
        /// lvwGroupActivity item, which must exist. The secondary providers are encoded one per
        /// list row, and the whole activity is sent with the current record id.
        /// </summary>
        private void SaveActivity(string dm)
        {
            vd.sActivity = lvwGroupActivity.Items[0].Text;
            clsVisitDataEntry.sActivityCode = lvwGroupActivity.Items[0].Text;
            string temp = GetActivityTime();
            // A group time of "0" forces an activity time of "0". GetActivityTime is still called
            // in that case, but its result is discarded.
            if (clsGroupDataEntry.sTimeInGroup == "0")
            {
                vd.sActivityTime = "0";
            }
            else
            {
                vd.sActivityTime = temp;
            }

            // The number served is fixed at "1" because each call saves a single patient's record.
            vd.sNumberServed = "1";
            vd.sVisitFlag = clsGroupDataEntry.IndVisitFlag;
            
            // Clearing 999 slots requires vd.sCPTCodes and vd.sSecondaryProviders to have at least
            // 999 elements, or Array.Clear throws. vd.sCPTCodes is only cleared here, so the
            // activity is sent with an empty CPT array.
            Array.Clear(vd.sCPTCodes, 0, 999);
            Array.Clear(vd.sSecondaryProviders, 0, 999);


            String sSecondaryProvider;
            String sPcc;
            foreach (ListViewItem li in lvwGroupSecondaryProviders.Items)
            {
                sSecondaryProvider = li.Text;
                sPcc = li.SubItems[1].Text;
                // Each slot is indexed by the row's list position and holds "provider~pcc". For
                // example, row 0 with text "1234" and sub-item "1" becomes "1234~1".
                vd.sSecondaryProviders[li.Index] = sSecondaryProvider + "~" + sPcc;
            }

            clsVisitDataEntry.sErrorString = "";

            clsVisitDataEntry.sErrorString = vd.SaveActivity(dm, clsVisitDataEntry.sAmhRec, vd.sActivity, vd.sVisitFlag, vd.sActivityTime, vd.sInterpreterUtilized,
                vd.sLocalServiceSite, vd.sNumberServed, vd.sCPTCodes, vd.sSecondaryProviders,clsPatient.nPatIEN);
            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        /// <summary>
        /// Saves the progress note and the next-appointment comment for the current patient,
        /// together with the group-wide chief complaint.
        /// </summary>
        private void SaveProgressNotes(string dm)
        {

            // Missing keys are filled with "" before reading. Without this, the dictionary
            // indexers in the call below would throw KeyNotFoundException for a patient with no
            // note or comment.
            if (!gp.sProgressNotesArray.ContainsKey(vd.nPatient))
            {
                gp.sProgressNotesArray[vd.nPatient] = "";
            }
            if (!gp.sCommentNextAppointmentArray.ContainsKey(vd.nPatient))
            {
                gp.sCommentNextAppointmentArray[vd.nPatient] = "";
            }

            clsVisitDataEntry.sErrorString = gp.SaveProgressNotesCommentNextAppointment(dm, clsVisitDataEntry.sAmhRec, gp.sProgressNotesArray[vd.nPatient], 
                gp.sCommentNextAppointmentArray[vd.nPatient], vd.nPatient,gp.sChiefComplaint);
            vd.StoreError(clsVisitDataEntry.sErrorString);
        }

        /// <summary>
        /// Encodes each education row as a "~"-joined string in vd.sEducationTopics at the row's
        /// index and saves them all. When the list is empty, it returns without calling the server
        /// and without touching sErrorString.
        /// </summary>
        private void SaveEducation(string dm, string sTig)
        {

            if ( lvwGroupEducation.Items.Count == 0)
            {
                return;
            }
            // This clear needs vd.sEducationTopics to have at least 999 elements. It also removes
            // entries left over from the previous patient.
            Array.Clear(vd.sEducationTopics, 0, 999);
            String sTopic;
            String sTime;
            String sLevelofUnderstanding;
            String sCommentB;
            String sCPT;
            String sStatus;
            String sGoal;

            foreach (ListViewItem li in lvwGroupEducation.Items)
            {
                sTopic = li.SubItems[1].Text;
                sTime = li.SubItems[2].Text;
                sLevelofUnderstanding = li.SubItems[3].Text;
                sCommentB = li.SubItems[4].Text;
                sCPT = li.SubItems[5].Text;
                sStatus = li.SubItems[6].Text;
                sGoal = li.SubItems[7].Text;
                if (sTig == "0")
                {
                    sTime = "0"; 
                }
                // Sub-items 1 through 7 are joined with "~", and the fixed suffix "~I" is added.
                // Sub-item 0 and the provider in sub-item 8 are not sent. For example, the values
                // T, 15, Good, c, 99, New and g give "T~15~Good~c~99~New~g~I".
                vd.sEducationTopics[li.Index] = sTopic + "~" + sTime + "~" + sLevelofUnderstanding + "~" + sCommentB + "~" + sCPT + "~" + sStatus + "~" + sGoal + "~I";


                // With a time in group of "0", every slot is blanked to "". The call below still
                // runs, but it receives only empty topics. That makes the earlier sTime override
                // have no effect on what is sent.
                if (sTig == "0")
                {
                    vd.sEducationTopics[li.Index] = ""; 
                }
                
            }

            clsVisitDataEntry.sErrorString = vd.SaveEducationTopics(dm, clsVisitDataEntry.sAmhRec, vd.sEducationTopics, clsPatient.nPatIEN);
            vd.StoreError(clsVisitDataEntry.sErrorString);
        }


       
       



        /// <summary>
        /// Abandons edits to the selected patient's data and re-enables the patient list, so
        /// another patient can be picked. The time is written to clsSystemVariables.dTimer, as most
        /// button handlers in this file do.
        /// </summary>
        private void cmdPatientDataCancel_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            ClearGroupPatientDataCancel();
            // Setting bPatientDataOK to true marks the patient-data panel as not holding unsaved
            // edits.
            bPatientDataOK=true;
            lvwGroupPatientDataPat.Enabled = true;
        }

        /// <summary>
        /// Clears the per-patient editors and disables them, including the OK and Cancel buttons.
        /// This leaves nothing editable until another patient is selected.
        /// </summary>
        private void ClearGroupPatientDataCancel()
        {
                lvwGroupPatientDataPOV.Items.Clear();
                PatientDataCPTCodes.Items.Clear();
                rtbGroupPatientDataSOAP.Text = "";
                rtbGroupPatientDataComment.Text = "";
                cmdGroupPatientDataOK.Enabled = false;
                cmdGroupPatientDataCancel.Enabled = false;
                ssLabel.Text = "";
                gbGroupPatientDataPOV.Enabled = false;
                gbGroupPatientDataSOAP.Enabled = false;
                gbGroupPatientDataComment.Enabled = false;
                PatientDataCPTCodesGroup.Enabled = false;
                txtTimeinGroup.Enabled = false;
                txtVisitFlag.Enabled = false;
                txtVisitFlag.Text = null;
        }

        private void RevertDeletedPOVs(int nP)
        {
            
        }
        /// <summary>
        /// Every delete handler below follows the same pattern. It refuses an empty selection, asks
        /// ru.ConfirmDelete, and then removes only SelectedItems[0], even when several rows are
        /// selected. Only a DialogResult of No stops the removal, so any other result from
        /// ConfirmDelete deletes the row.
        /// </summary>
        private void cmdGroupDeleteSecondaryProviders_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupSecondaryProviders.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            lvwGroupSecondaryProviders.SelectedItems[0].Remove();
        }

        private void cmdDeleteGroupPOV_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupPOV.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            lvwGroupPOV.SelectedItems[0].Remove();
        }

        private void cmdGroupDeleteCPT_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupCPT.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            lvwGroupCPT.SelectedItems[0].Remove();
        }

        private void cmdGroupEducationDelete_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupEducation.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            lvwGroupEducation.SelectedItems[0].Remove();
        }

        /// <summary>
        /// Removes the patient from both the group patient list and the patient-data list at the
        /// same index.
        /// </summary>
        private void cmdGroupDeletePatients_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupPatients.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            // The index is captured before the removal because the selected item no longer exists
            // afterwards. The two lists must be kept in the same order and at the same length, or
            // Items[a] removes the wrong patient or throws.
            int a = lvwGroupPatients.SelectedItems[0].Index;
            lvwGroupPatients.SelectedItems[0].Remove();
            lvwGroupPatientDataPat.Items[a].Remove();
        }

        private void cmdGroupPatientDataPOVDelete_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupPatientDataPOV.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            lvwGroupPatientDataPOV.SelectedItems[0].Remove();
        }

        private void PatientDataCPTCodesDelete_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (PatientDataCPTCodes.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items to delete", "Required", MessageBoxButtons.OK);
                return;
            }

            DialogResult diagResult;
            diagResult = ru.ConfirmDelete();
            if (diagResult==DialogResult.No)
            {
                return;
            }
            PatientDataCPTCodes.SelectedItems[0].Remove();
        }

        /// <summary>
        /// Rebuilds the POV string for the patient selected in lvwGroupPatientDataPat, keyed by
        /// that row's text. A patient must be selected, and the text must be numeric, or the method
        /// throws.
        /// </summary>
        private void RebuildPatientDataPOVArray()
        {
            ListViewItem li = lvwGroupPatientDataPat.SelectedItems[0];
            int a = li.Index;
            int nP = Convert.ToInt32(li.Text);
            gp.sPOVArray[nP] = "";
            foreach (ListViewItem liPOV in lvwGroupPatientDataPOV.Items)
            {
                String sAxisI = liPOV.Text;
                String sAxisIINarrative = liPOV.SubItems[1].Text;
                String sPrimary = liPOV.SubItems[2].Text;
                // Each row contributes "code~narrative~primary*". For example, two rows give
                // "A~N~Y*B~M~N*", and no rows leave "".
                gp.sPOVArray[nP] = gp.sPOVArray[nP] + sAxisI + "~" + sAxisIINarrative + "~" + sPrimary + "*"; 
            }

        }

        /// <summary>
        /// Does the same as the parameterless overload but uses the key supplied by the caller
        /// instead of the selected row.
        /// </summary>
        private void RebuildPatientDataPOVArray(int nP)
        {
           
            gp.sPOVArray[nP] = "";
            foreach (ListViewItem li in lvwGroupPatientDataPOV.Items)
            {
                String sAxisI = li.Text;
                String sAxisIINarrative = li.SubItems[1].Text;
                String sPrimary = li.SubItems[2].Text;
                gp.sPOVArray[nP] = gp.sPOVArray[nP] + sAxisI + "~" + sAxisIINarrative + "~" + sPrimary + "*"; 
            }

        }

        private void RebuildPatientDataCPTArray(int nP)
        {
           
            // The entry starts as null. Concatenating null with a string yields the string, so
            // rows build up normally, but a list with no rows leaves the entry null rather than
            // "". Each row contributes eight "~"-joined fields ending in "*".
            gp.CPTArray[nP] = null;
            foreach (ListViewItem li in PatientDataCPTCodes.Items)
            {
                String sCptCode = li.Text;
                String sCptNarrative = li.SubItems[1].Text;
                String sUnits = li.SubItems[2].Text;
                String sEncLocIen = li.SubItems[3].Text;
                String sChargeReason = li.SubItems[4].Text;
                String sLocServiceSite = li.SubItems[5].Text;
                String sVisitFlag = li.SubItems[6].Text;
                String sProviderIen = li.SubItems[7].Text;

                gp.CPTArray[nP] = gp.CPTArray[nP] + sCptCode + "~" + sCptNarrative + "~" + sUnits + "~" + sEncLocIen +
                    "~" + sChargeReason + "~" + sLocServiceSite + "~" + sVisitFlag + "~" + sProviderIen + "*";
                
            }
        }

        /// <summary>
        /// Copies the current state of the patient editors into the gp dictionaries under key nP:
        /// the POV and CPT strings, note, comment, time in group, and visit flag. This should run
        /// before the editors are cleared for the next patient.
        /// </summary>
        private void RebuildPatientDataArrays(int nP)
        {
            RebuildPatientDataPOVArray(nP);
            RebuildPatientDataCPTArray(nP);
            gp.sProgressNotesArray[nP] = rtbGroupPatientDataSOAP.Text;
            gp.sCommentNextAppointmentArray[nP] = rtbGroupPatientDataComment.Text;
            gp.sTimeInGroupArray[nP] = txtTimeinGroup.Text;
            gp.VisitFlag[nP] = txtVisitFlag.Text;
        }

        /// <summary>
        /// Only warns the user. The handler takes plain EventArgs, so it cannot cancel the focus
        /// change, and a non-numeric value stays in the box.
        /// </summary>
        private void txtGroupEduTime_Validating(object sender, EventArgs e)
        {
            String sTime = txtGroupEduTime.Text;
            if (String.IsNullOrEmpty(sTime))
            {
                return;
            }
            bool n;
            n = ru.IsNumeric(sTime);
            if (!n)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
            }
        }

        private void txtGroupActivityTime_Validating(object sender, EventArgs e)
        {
            String sTime = txtGroupActivityTime.Text;
            if (String.IsNullOrEmpty(sTime))
            {
                return;
            }
            bool n;
            n = ru.IsNumeric(sTime);
            if (!n)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
            }
        }

        private void txtTimeinGroup_Validating(object sender, EventArgs e)
        {
            String sTime = txtTimeinGroup.Text;
            if (String.IsNullOrEmpty(sTime))
            {
                return;
            }
            bool n;
            n = ru.IsNumeric(sTime);
            if (!n)
            {
                MessageBox.Show("Must be a numeric value", "Numeric", MessageBoxButtons.OK);
            }
            else
            {
                // The test is a string comparison, so only exactly "0" triggers the no-show path.
                // A value such as "00" passes the numeric check but is treated as a nonzero time.
                if (sTime == "0")
                {
                    bNoShow = true;
                    // Entering zero clears the patient's POV, SOAP note and CPT codes, sets
                    // bNoShow, and opens the POV search with true. This discards those entries
                    // without a confirmation step.
                    MessageBox.Show("Changing Time in Group to zero removes this patient's POV and Note entry.  You will now be prompted for a No Show POV", "No Show", MessageBoxButtons.OK);
                    lvwGroupPatientDataPOV.Items.Clear();
                    rtbGroupPatientDataSOAP.Text = "";
                    PatientDataCPTCodes.Items.Clear();
                    SearchPOV(true);

                }
            }
        }

        /// <summary>
        /// Lets digits and control keys such as Backspace through and swallows every other key by
        /// setting Handled. Pasted text does not pass through this handler, so the Validating
        /// handler checks it instead. The other two KeyPress handlers below work the same way.
        /// </summary>
        private void txtGroupEduTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            String sTime = txtGroupEduTime.Text;
            if (Char.IsDigit(e.KeyChar))
            {
                
            }
            else if (Char.IsControl(e.KeyChar))
            {
                
            }
            else
            {
                e.Handled = true;
            }

        }

        private void txtGroupActivityTime_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            String sTime = txtGroupActivityTime.Text;
            if (Char.IsDigit(e.KeyChar))
            {
                
            }
            else if (Char.IsControl(e.KeyChar))
            {
                
            }
            else
            {
                e.Handled = true;
            }
        }


        private void txtTimeinGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            String sTime = txtTimeinGroup.Text;
            if (Char.IsDigit(e.KeyChar))
            {

            }
            else if (Char.IsControl(e.KeyChar))
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads the selected education row into the editor controls for editing.
        /// LoadEducationTopicBoxes disables lvwGroupEduTopic, and this method re-enables it
        /// afterwards, so the topic list ends up enabled.
        /// </summary>
        private void cmdGroupEducationEdit_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (lvwGroupEducation.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select an Education", "Required", MessageBoxButtons.OK);
                return;
            }
            EnableEducationTopics();
            LoadEducationTopicBoxes();
            lvwGroupEduTopic.Enabled = true;
        }

        /// <summary>
        /// Copies the selected education row's sub-items into the editor controls and records the
        /// row's index in nEditEducationTopicIndex, with bEditEducationTopic set, for the edit that
        /// follows.
        /// </summary>
        private void LoadEducationTopicBoxes()
        {
            lvwGroupEduTopic.Enabled = false;
            ListViewItem li = lvwGroupEducation.SelectedItems[0];
            bEditEducationTopic = true;
            nEditEducationTopicIndex = li.Index;

            
            String sTopic = li.Text;
            String sEducationTopic = li.SubItems[1].Text;
            String sTime = li.SubItems[2].Text;
            String sLevelUnderstanding = li.SubItems[3].Text;
            String sComment = li.SubItems[4].Text;
            String sCPT = li.SubItems[5].Text;
            String sStatus = li.SubItems[6].Text;
            String sGoal = li.SubItems[7].Text;
            String sProvider = li.SubItems[8].Text;

            lvwGroupEduTopic.Items.Clear();
            // The topic from sub-item 1 is used as both the item text and its first sub-item. The
            // CPT list below is filled the same way.
            lvwGroupEduTopic.Items.Add(sEducationTopic);
            lvwGroupEduTopic.Items[0].SubItems.Add(sEducationTopic);
            txtGroupEduTime.Text = sTime;
            cbGroupEduLevelofUnderstanding.Text = sLevelUnderstanding;
            txtGroupEduComment.Text = sComment;
            lvwGroupEduCPT.Items.Clear();
            lvwGroupEduCPT.Items.Add(sCPT);
            lvwGroupEduCPT.Items[0].SubItems.Add(sCPT);
            cbGroupEduStatus.Text = sStatus;
            txtGroupEduGoal.Text = sGoal;
            // The provider list is replaced only when the row holds a provider. Otherwise
            // lvwGroupEduProvider keeps whatever it showed before.
            if (!String.IsNullOrEmpty(sProvider))
            {
                lvwGroupEduProvider.Items.Clear();
                lvwGroupEduProvider.Items.Add(M.Piece(sProvider, "-", 1));
                lvwGroupEduProvider.Items[0].SubItems.Add(M.Piece(sProvider, "-", 2));
            }

        }
        /// <summary>
        /// In Edit and View modes the delete and edit buttons are left in their current state. In
        /// any other mode a selection change enables them.
        /// </summary>
        private void lvwGroupEducation_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (clsSystemVariables.DataMode == "Edit")
            {
                return;
            }
            if (clsSystemVariables.DataMode == "View")
            {
                return;
            }
            this.cmdGroupEducationDelete.Enabled = true;
            this.cmdGroupEducationEdit.Enabled = true;
        }


       
       

        /// <summary>
        /// For every patient-data row, it removes the gp.sPOVArray entry whose key is the number in
        /// sub-item 1. Convert.ToInt32 throws FormatException if that sub-item is empty or not
        /// numeric.
        /// </summary>
        private void ResetPOVPatientData()
        {
            foreach (ListViewItem li in lvwGroupPatientDataPat.Items)
            {
                String sP = li.SubItems[1].Text;
                int nP = Convert.ToInt32(sP);
                if( gp.sPOVArray.ContainsKey(nP))
                {
                    gp.sPOVArray.Remove(nP);
                }
            }
           

        }

        /// <summary>
        /// Iterates the patients and parses each row's patient number (sub-item 1) as the key.
        /// </summary>
        private void ResetCPTPatientData()
        {
            foreach (ListViewItem li in lvwGroupPatientDataPat.Items)
            {
                String sP = li.SubItems[1].Text;
                int nP = Convert.ToInt32(sP);
                if (gp.CPTArray.ContainsKey(nP))
                {
                    gp.CPTArray.Remove(nP);
                }
            }
        }

        /// <summary>
        /// Removes each patient's note, comment, time-in-group and visit-flag entries, and blanks
        /// sub-items 8 and 9 of the row. Rows with an empty patient number are skipped, so they
        /// cannot throw in Convert.ToInt32 as in the two reset methods above.
        /// </summary>
        private void ResetNotesCommentTIGPatientData()
        {
            foreach (ListViewItem li in lvwGroupPatientDataPat.Items)
            {
                String sP = li.SubItems[1].Text;
                if (String.IsNullOrEmpty(sP))
                {
                    continue;
                }
                int nP = Convert.ToInt32(sP);
                if (gp.sProgressNotesArray.ContainsKey(nP))
                {
                    gp.sProgressNotesArray.Remove(nP);
                }
                if (gp.sCommentNextAppointmentArray.ContainsKey(nP))
                {
                    gp.sCommentNextAppointmentArray.Remove(nP);
                }
                if (gp.sTimeInGroupArray.ContainsKey(nP))
                {
                    gp.sTimeInGroupArray.Remove(nP);
                }
                if (gp.VisitFlag.ContainsKey(nP))
                {
                    gp.VisitFlag.Remove(nP);
                }
                // Each row must have at least ten sub-items, or these indexers throw.
                li.SubItems[8].Text = "";
                li.SubItems[9].Text = null;
            }
            

        }

        
       
        /// <summary>
        /// Marks group data as modified only when a duplicated group is being worked on outside
        /// View and Edit modes.
        /// </summary>
        private void rtbSOAP_Validating(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {
                return;
            }

            if (clsSystemVariables.DataMode == "Edit")
            {
                return;
            }

            
                if (clsGroupDataEntry.bDuplicate)
                {
                    bGroupDataModified = true;
                }
        }

        private void cmdGroupPatientDataPOVEdit_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;

            EditPatientPOV();
            
        }
        /// <summary>
        /// Opens frmEditListView to edit the narrative of the selected patient POV row, passing
        /// values through static fields on clsEditListView and clsVisitDataEntry. Only sub-item 2
        /// is written back.
        /// </summary>
        private void EditPatientPOV()
        {
            if (lvwGroupPatientDataPOV.SelectedItems.Count == 0)
            {
                return;
            }
            clsEditListView.sListViewCaller = "AxisII";
            clsVisitDataEntry.sAxisIICode = lvwGroupPatientDataPOV.SelectedItems[0].SubItems[1].Text;
            clsVisitDataEntry.sAxisIINarrative = lvwGroupPatientDataPOV.SelectedItems[0].SubItems[2].Text;
            clsEditListView.sGroupBox = "Edit POV";
            clsEditListView.sLabel1 = "POV";
            clsEditListView.sLabel2 = "Narrative";
            clsEditListView.sTitle = "Edit POV";
            // bOK is reset before the dialog opens. A dialog closed without confirming therefore
            // leaves it false, and the row unchanged.
            clsEditListView.bOK = false;
            OpenDialog(new frmEditListView());
            if (clsEditListView.bOK)
            {
                lvwGroupPatientDataPOV.SelectedItems[0].SubItems[2].Text = clsVisitDataEntry.sAxisIINarrative;
            }
        }

        /// <summary>
        /// Outside View mode, the edit and delete buttons track whether any POV row is selected.
        /// </summary>
        private void lvwGroupPatientDataPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {
                return;
            }
            if (lvwGroupPatientDataPOV.SelectedItems.Count > 0)
            {
                cmdGroupPatientDataPOVEdit.Enabled = true;
                cmdGroupPatientDataPOVDelete.Enabled = true;
            }
            else
            {
                cmdGroupPatientDataPOVEdit.Enabled = false;
                cmdGroupPatientDataPOVDelete.Enabled = false;
            }
        }

        private void PatientDataCPTCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View")
            {
                return;
            }
            if (PatientDataCPTCodes.SelectedItems.Count > 0)
            {
                
                PatientDataCPTCodesDelete.Enabled = true;
            }
            else
            {
                PatientDataCPTCodesDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Each list view's mouse-down goes to ru.DoMouseDownLvw with its own list and the one
        /// shared tsmDelete menu item. The handlers below differ only in the list passed.
        /// </summary>
        private void lvwGroupPP_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupPP, tsmDelete);
        }

        private void lvwGroupClinic_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupClinic, tsmDelete);
        }

        private void lvwGroupTypeofContact_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupTypeofContact, tsmDelete);
        }

        private void lvwGroupEncLoc_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupEncLoc, tsmDelete);
        }

        private void lvwGroupCommServ_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupCommServ, tsmDelete);
        }

        private void lvwGroupActivity_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupActivity, tsmDelete);
        }

        private void lvwGroupEduTopic_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupEduTopic, tsmDelete);
        }

        private void lvwGroupEduCPT_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupEduCPT, tsmDelete);
        }

        private void lvwGroupEduProvider_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupEduProvider, tsmDelete);
        }

        private void lvwGroupCPT_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDownLvw(m, lvwGroupCPT, tsmDelete);
        }

        /// <summary>
        /// Passes ru.lvw, not a specific list view, so which list is affected depends on what ru
        /// holds at the time of the click.
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            ru.Clearlvw(ru.lvw);
        }

        /// <summary>
        /// Double-click editing is allowed only in Add mode. cmdEditGroupPOV_Click has no such
        /// check.
        /// </summary>
        private void lvwGroupPOV_DoubleClick(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (clsSystemVariables.DataMode != "Add")
            {
                return;
            }
            EditGroupPOV();
        }

        private void cmdEditGroupPOV_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            EditGroupPOV();
        }

        /// <summary>
        /// Does the same as EditPatientPOV, but on lvwGroupPOV.
        /// </summary>
        private void EditGroupPOV()
        {
            if(lvwGroupPOV.SelectedItems.Count==0)
            {
                return;
            }
            clsEditListView.sListViewCaller = "AxisII";
            clsVisitDataEntry.sAxisIICode = lvwGroupPOV.SelectedItems[0].SubItems[1].Text;
            clsVisitDataEntry.sAxisIINarrative = lvwGroupPOV.SelectedItems[0].SubItems[2].Text;
            clsEditListView.sGroupBox = "Edit POV";
            clsEditListView.sLabel1 = "POV";
            clsEditListView.sLabel2 = "Narrative";
            clsEditListView.sTitle = "Edit POV";
            clsEditListView.bOK = false;
            OpenDialog(new frmEditListView());
            if (clsEditListView.bOK)
            {
                lvwGroupPOV.SelectedItems[0].SubItems[2].Text = clsVisitDataEntry.sAxisIINarrative;
            }
        }


        /// <summary>
        /// Prompts for an electronic signature for record sAmhRec. The static signature text is
        /// cleared first, so an earlier value cannot be taken as a new signature. If nothing is
        /// entered, the method returns with bIsSigned and bOKtoPCC unchanged. Otherwise bIsSigned
        /// takes es.GSign's result, and bOKtoPCC is set to true whatever that result is.
        /// </summary>
        private void DoESig( string sAmhRec)
        {
            clsElectronicSignature.sElectronicSignature = "";
            clsElectronicSignature.sElectronicSignatureEncounter = sAmhRec;
            es.AskForEsig();
            if (String.IsNullOrEmpty(clsElectronicSignature.sElectronicSignature))
            {
                MessageBox.Show("You did not Electronically Sign the note", "Message", MessageBoxButtons.OK);
                return;
            }
            clsElectronicSignature.bIsSigned = es.GSign(sAmhRec, clsElectronicSignature.sElectronicSignature);
            bOKtoPCC=true;
            // The signature text and encounter are cleared after use so they do not remain in the
            // static fields.
            clsElectronicSignature.sElectronicSignature = "";
            clsElectronicSignature.sElectronicSignatureEncounter = "";
            
        }

        /// <summary>
        /// Checks the signature status of a record from a "~"-delimited reply. If piece 1 is "1",
        /// it returns true and leaves bOKtoPCC alone. Otherwise it shows piece 3 to the user, sets
        /// bOKtoPCC to whether piece 2 is "1", and returns false.
        /// </summary>
        private Boolean CheckEsig(string sAmhRec)
        {
            String sCallBackValue = es.CheckGESig(sAmhRec);
            String sCallBackFlag = null;
            String sEsigFlag = "";
            if(ru.GetPiece(sCallBackValue, "~", 1)=="1")
            {
                return true;
            }

            sCallBackFlag = ru.GetPiece(sCallBackValue, "~", 2);
            sEsigFlag = ru.GetPiece(sCallBackValue, "~", 3);
            MessageBox.Show(sEsigFlag, "Message", MessageBoxButtons.OK);
            if (sCallBackFlag == "1")
            {
                bOKtoPCC = true;
            }
            else
            {
                bOKtoPCC=false;
            }
            return false;
        }

        /// <summary>
        /// Any edit to the SOAP text, including one set from code, sets both change flags.
        /// </summary>
        private void rtbSOAP_TextChanged(object sender, EventArgs e)
        {
            bGroupDataModified = true;
            bDuplicateSoapChanged = true;
        }

        /// <summary>
        /// When the session is shutting down on timeout, Close is queued with BeginInvoke rather
        /// than called inside this close event.
        /// </summary>
        private void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (clsSystemVariables.bTimeOutShutdown)
            {
                this.BeginInvoke(new MethodInvoker(Close));
            }

        }
        /// <summary>
        /// The reference is set to null after closing, so repeated calls do nothing and do not
        /// close the dialog twice.
        /// </summary>
        public void CloseChildDialog()
        {
            if(ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }
        public void CascadedClose()
        {
            CloseChildDialog();
        }

        /// <summary>
        /// Enables the group POV edit and delete buttons only in Add mode. In other modes they stay
        /// as they are.
        /// </summary>
        private void lvwGroupPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            if (clsSystemVariables.DataMode != "Add")
            {
                return;
            }
            this.cmdEditGroupPOV.Enabled = true;
            this.cmdDeleteGroupPOV.Enabled = true;
        }

        private void cmdGroupHelp_Click(object sender, EventArgs e)
        {
            // Opens the installed help file at topic id "106", located through ru.GetInstallPath.
            Help.ShowHelp(this, ru.GetInstallPath("RPMS_Behavioral_Health_System_4.0.chm"), HelpNavigator.TopicId, "106");
        }

        
    }
}
