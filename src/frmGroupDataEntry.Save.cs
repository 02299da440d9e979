/*
 * Drives the saving of a group encounter form. In Add mode, picking a program fills in the default
 * location, clinic, contact type and community. Each patient's POVs, CPTs, note and comment are
 * stored in collections on gp keyed by record number. cmdGroupSave_Click then runs a fixed
 * sequence: CheckRequiredFields sets bRequiredData, SaveGroupData stores the returned group record
 * in clsGroupDataEntry.sGroupAmhRec, an optional signature prompt uses that record, and
 * SavePatientLevelEncounter saves one visit per patient row. Each step reads form flags such as
 * bPatientDataOK, bGroupEncounterOK and bPatientEncounterOK, and static fields on
 * clsSystemVariables, clsGroupDataEntry and clsVisitDataEntry, after earlier steps write them.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

#endregion

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmGroupDataEntry : Form
    {
        /// <summary>
        /// Defaults apply only while DataMode is "Add"; in Edit mode, changing the program leaves
        /// the four lists as they are. The program text must match one of the four literals
        /// exactly. Any other text leaves every IEN empty, and because each Populate method returns
        /// early on an empty IEN, the existing rows are kept. In Add mode, type of contact always
        /// takes the single site default, whatever the program.
        /// </summary>
        private void cbGroupProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stamps the shared clsSystemVariables.dTimer with the current time, as several
            // handlers in this file do first.
            clsSystemVariables.dTimer = DateTime.Now;
            string sLoc = "";
            string sLi = "";
            string sCom = "";
            string sCo = "";
            string sClinic = "";
            string sCli = "";
            if (clsSystemVariables.DataMode == "Add")
            {
                if (cbGroupProgram.Text == "MENTAL HEALTH")
                {
                    sLi = clsBHSiteParameters.sDefMHLocIEN;
                    sLoc = clsBHSiteParameters.sDefMHLoc;
                    sCo = clsBHSiteParameters.sDefMHCommIEN;
                    sCom = clsBHSiteParameters.sDefMHComm;
                    sCli = clsBHSiteParameters.sDefMHClinicIEN;
                    sClinic = clsBHSiteParameters.sDefMHClinic;
                }
                else if (cbGroupProgram.Text == "SOCIAL SERVICES")
                {
                    sLi = clsBHSiteParameters.sDefSSLocIEN;
                    sLoc = clsBHSiteParameters.sDefSSLoc;
                    sCo = clsBHSiteParameters.sDefSSCommIEN;
                    sCom = clsBHSiteParameters.sDefSSComm;
                    sCli = clsBHSiteParameters.sDefSSClinicIEN;
                    sClinic = clsBHSiteParameters.sDefSSClinic;
                }
                else if (cbGroupProgram.Text == "CHEMICAL DEPENDENCY")
                {
                    sLi = clsBHSiteParameters.sDefCDLocIEN;
                    sLoc = clsBHSiteParameters.sDefCDLoc;
                    sCo = clsBHSiteParameters.sDefCDCommIEN;
                    sCom = clsBHSiteParameters.sDefCDComm;
                    sCli = clsBHSiteParameters.sDefCDClinicIEN;
                    sClinic = clsBHSiteParameters.sDefCDClinic;
                }
                else if (cbGroupProgram.Text == "OTHER")
                {
                    sLi = clsBHSiteParameters.sDefOthLocIEN;
                    sLoc = clsBHSiteParameters.sDefOthLoc;
                    sCo = clsBHSiteParameters.sDefOthCommIEN;
                    sCom = clsBHSiteParameters.sDefOthComm;
                    sCli = clsBHSiteParameters.sDefOthClinicIEN;
                    sClinic = clsBHSiteParameters.sDefOthClinic;
                }
                // Each call below acts on its own. A program whose location IEN is blank but whose
                // clinic IEN is set, for example, replaces only the clinic row.
                PopulateLocation(sLi, sLoc);
                PopulateClinic(sCli, sClinic);
                PopulateTypeOfContact(clsBHSiteParameters.sDefTypeOfContactIEN, clsBHSiteParameters.sDefTypeOfContact);
                PopulateCommunityOfService(sCo, sCom);
            }
        }

        /// <summary>
        /// Replaces the whole list with one row whose item text is the IEN and whose first subitem
        /// is the display name. SaveGroupData later reads Items[0].Text, so the IEN is what gets
        /// stored. A null or empty IEN leaves the current row in place rather than clearing it.
        /// </summary>
        private void PopulateLocation(string sLi, string sL)
        {
            if (string.IsNullOrEmpty(sLi)) return;
            lvwGroupEncLoc.Items.Clear();
            ListViewItem lvwItem = new ListViewItem(sLi);
            lvwItem.SubItems.Add(sL);
            lvwGroupEncLoc.Items.Add(lvwItem);
        }

        /// <summary>
        /// Same single-row replacement as PopulateLocation, for the clinic list.
        /// </summary>
        private void PopulateClinic(string sCi, string sC)
        {
            if (string.IsNullOrEmpty(sCi)) return;
            lvwGroupClinic.Items.Clear();
            ListViewItem lvwItem = new ListViewItem(sCi);
            lvwItem.SubItems.Add(sC);
            lvwGroupClinic.Items.Add(lvwItem);
        }

        /// <summary>
        /// Same single-row replacement, for the type-of-contact list.
        /// </summary>
        private void PopulateTypeOfContact(string sCi, string sC)
        {
            if (string.IsNullOrEmpty(sCi)) return;
            lvwGroupTypeofContact.Items.Clear();
            ListViewItem lvwItem = new ListViewItem(sCi);
            lvwItem.SubItems.Add(sC);
            lvwGroupTypeofContact.Items.Add(lvwItem);
        }

        /// <summary>
        /// Same single-row replacement, for the community-of-service list.
        /// </summary>
        private void PopulateCommunityOfService(string sCi, string sC)
        {
            if (string.IsNullOrEmpty(sCi)) return;
            lvwGroupCommServ.Items.Clear();
            ListViewItem lvwItem = new ListViewItem(sCi);
            lvwItem.SubItems.Add(sC);
            lvwGroupCommServ.Items.Add(lvwItem);
        }

        private void lvwGroupPatientDataPat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the education-topic entry through ClearGroupEducationTopic after stamping dTimer.
        /// </summary>
        private void cmdGroupEduCancel_Click_1(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            ClearGroupEducationTopic();
        }

        /// <summary>
        /// The three rich text boxes share one context menu: each MouseDown passes its own box,
        /// together with the same tsmCopy and tsmCut items, to ru.DoMouseDown.
        /// </summary>
        private void rtbSOAP_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbSOAP, tsmCopy, tsmCut);
        }

        private void rtbGroupPatientDataSOAP_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbGroupPatientDataSOAP, tsmCopy, tsmCut);
        }

        private void rtbGroupPatientDataComment_MouseDown(object sender, MouseEventArgs m)
        {
            ru.DoMouseDown(m, rtbGroupPatientDataComment, tsmCopy, tsmCut);
        }

        /// <summary>
        /// Cut, Copy and Paste act on ru.rtb rather than on a named box, so their target is
        /// whatever ru.rtb refers to when the item is clicked.
        /// </summary>
        private void tsmCut_Click(object sender, EventArgs e)
        {
            ru.DoCut(ru.rtb);
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            ru.DoCopy(ru.rtb);
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            ru.DoPaste(ru.rtb);
        }

        /// <summary>
        /// Commits the panel's entries to the record numbered by the item's text, like
        /// cmdPatientDataOK_Click but with no required-field checks and no character replacement.
        /// The item text must parse as an integer, or Convert.ToInt32 throws. The POV and CPT
        /// entries for the record are reset and rebuilt from the panel's lists, not appended to.
        /// </summary>
        private void DoDuplicatePatientDataOK(ListViewItem lv)
        {
            int nIndex = lv.Index;
            int nRecord = Convert.ToInt32(lv.Text);
            string sRecord = Convert.ToString(nIndex);
            string sTimeInGroup = txtTimeinGroup.Text;
            string sVisitFlag = txtVisitFlag.Text;
            // Subitem 9 holds the visit flag and subitem 8 the time in group.
            // SavePatientLevelEncounter reads them back from these same positions.
            lv.SubItems[9].Text = sVisitFlag;
            lv.SubItems[8].Text = sTimeInGroup;
            gp.sPOVArray[nRecord] = "";
            // Setting null does not break the first append below, because C# string concatenation
            // treats null as empty.
            gp.CPTArray[nRecord] = null;
            string sPovIEN;
            string sPovCode;
            string sPovNarrative;
            string sCPTIEN;
            string sCPTCode;
            string sCPTNarrative;
            foreach (ListViewItem lvi in lvwGroupPatientDataPOV.Items)
            {
                sPovIEN = lvi.Text;
                sPovCode = lvi.SubItems[1].Text;
                sPovNarrative = lvi.SubItems[2].Text;
                // Each POV row becomes "IEN~code~narrative*". Two rows (12, A1, X) and (13, B2, Y)
                // give "12~A1~X*13~B2~Y*", with a star after the last entry too.
                gp.sPOVArray[nRecord] = gp.sPOVArray[nRecord] + sPovIEN + "~" + sPovCode + "~" + sPovNarrative + "*";
            }
            foreach (ListViewItem lvi in PatientDataCPTCodes.Items)
            {
                sCPTIEN = lvi.Text;
                sCPTCode = lvi.SubItems[1].Text;
                sCPTNarrative = lvi.SubItems[2].Text;
                gp.CPTArray[nRecord] = gp.CPTArray[nRecord] + sCPTIEN + "~" + sCPTCode + "~" + sCPTNarrative + "*";
            }
            // A blank per-patient note is filled from the group's standard note in rtbSOAP before
            // it is stored.
            if (rtbGroupPatientDataSOAP.Text == "")
            {
                rtbGroupPatientDataSOAP.Text = rtbSOAP.Text;
            }
            gp.sProgressNotesArray[nRecord] = rtbGroupPatientDataSOAP.Text;
            // A blank comment becomes a single space, so the stored comment is never an empty
            // string.
            if (rtbGroupPatientDataComment.Text == "")
            {
                rtbGroupPatientDataComment.Text = " ";
            }
            gp.sCommentNextAppointmentArray[nRecord] = rtbGroupPatientDataComment.Text;
            // The OK button stays disabled after this until something else enables it again.
            cmdGroupPatientDataOK.Enabled = false;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first problem: a patient must be selected,
        /// at least one POV listed, a SOAP note entered unless bNoShow is set, and a time in group
        /// given. Nothing is written until all checks pass, so a rejected click leaves the row and
        /// the gp collections unchanged.
        /// </summary>
        private void cmdPatientDataOK_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            if (lvwGroupPatientDataPat.SelectedItems.Count == 0)
            {
                MessageBox.Show("You have not Selected a Patient", "Required", MessageBoxButtons.OK);
                return;
            }
            if (lvwGroupPatientDataPOV.Items.Count == 0)
            {
                MessageBox.Show("Required field POV is blank", "Required", MessageBoxButtons.OK);
                return;
            }
            if (!bNoShow)
            {
                if (rtbGroupPatientDataSOAP.Text == "")
                {
                    MessageBox.Show("Required field SOAP note is blank", "Required", MessageBoxButtons.OK);
                    rtbGroupPatientDataSOAP.Select();
                    return;
                }
            }
            ListViewItem lvItem = lvwGroupPatientDataPat.SelectedItems[0];
            int nIndex = lvItem.Index;
            // The selected item's text is the record number that keys every gp collection written
            // below, and bGroupDataModifiedPatient too.
            int nRecord = Convert.ToInt32(lvItem.Text);
            string sRecord = Convert.ToString(nIndex);
            string sTimeInGroup = txtTimeinGroup.Text;
            if (string.IsNullOrEmpty(sTimeInGroup))
            {
                MessageBox.Show("Required field Time In Group is blank", "Required", MessageBoxButtons.OK);
                txtTimeinGroup.Select();
                return;
            }
            ssLabel.Text = "";
            string sVisitFlag = txtVisitFlag.Text;
            lvItem.SubItems[8].Text = sTimeInGroup;
            lvItem.SubItems[9].Text = sVisitFlag;
            RebuildPatientDataPOVArray(nRecord);
            RebuildPatientDataCPTArray(nRecord);
            // For a no-show the blank note stays blank instead of being copied from the group
            // note.
            if (rtbGroupPatientDataSOAP.Text == "")
            {
                if (!bNoShow)
                {
                    rtbGroupPatientDataSOAP.Text = rtbSOAP.Text;
                }
            }
            // Characters are replaced in the box itself before its text is copied out, so the box
            // and the stored note match.
            ru.ReplaceInvalidCharacters(rtbGroupPatientDataSOAP);
            gp.sProgressNotesArray[nRecord] = rtbGroupPatientDataSOAP.Text;
            if (rtbGroupPatientDataComment.Text == "")
            {
                rtbGroupPatientDataComment.Text = " ";
            }
            ru.ReplaceInvalidCharacters(rtbGroupPatientDataComment);
            gp.sCommentNextAppointmentArray[nRecord] = rtbGroupPatientDataComment.Text;
            gp.bAlreadyEdited[nRecord] = true;
            bNoShow = false;
            if (!bNoShow)
            {
                ClearGroupPatientDataCancel();
            }
            // cmdGroupSave_Click checks this flag first and refuses to save while it is false.
            bPatientDataOK = true;
            // In duplicate mode the record is flagged as edited here. SavePatientLevelEncounter
            // then skips adding group-level POV, note, comment and CPT data for it.
            if (clsGroupDataEntry.bDuplicate)
            {
                bGroupDataModifiedPatient[nRecord] = true;
            }
            lvwGroupPatientDataPat.Enabled = true;
            // The deleted-POV entry and the time box are cleared so the next patient starts
            // without them.
            gp.sDeletedPOVsArray[nRecord] = "";
            txtTimeinGroup.Text = "";
        }

        /// <summary>
        /// Runs the whole save in this order: confirm the patient panel, validate, save the group
        /// record, optionally offer signing, save one encounter per patient, link the created
        /// records to the group, then switch to Edit mode and close. Any failure shows a message,
        /// hides the progress bar and returns with the form still open.
        /// </summary>
        private void cmdGroupSave_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            if (!bPatientDataOK)
            {
                MessageBox.Show("You must click OK or Cancel before continuing", "Required", MessageBoxButtons.OK);
                return;
            }
            // dm is the first letter of DataMode, so "Add" gives "A" and "Edit" gives "E". Any
            // other mode takes SaveGroupData's non-"E" branch.
            string dm = clsSystemVariables.DataMode.Substring(0, 1);
            CheckRequiredFields(dm);
            if (!bRequiredData) return;
            tsPb.Value = 0;
            tsPb.Visible = true;
            ru.IncrementProgressBar(tsPb, 10);
            clsVisitDataEntry.bVisitError = false;
            ssLabel2.Text = "Saving...";
            // Array.Clear with a length of 999 requires sVisitErrors to hold at least 999
            // elements. The gp arrays cleared in SaveGroupData have the same requirement.
            Array.Clear(clsVisitDataEntry.sVisitErrors, 0, 999);
            clsVisitDataEntry.nVisitErrorCounter = 0;
            ru.ReplaceInvalidCharacters(rtbGroupPatientDataComment);
            ru.ReplaceInvalidCharacters(rtbGroupPatientDataSOAP);
            ru.ReplaceInvalidCharacters(rtbSOAP);
            // bGroupEncounterOK is set true first because SaveGroupData only ever sets it false.
            bGroupEncounterOK = true;
            SaveGroupData(dm);
            if (!bGroupEncounterOK)
            {
                MessageBox.Show(clsSystemVariables.DataMode + " Group Encounter Failed, Error: " + clsGroupDataEntry.sErrorString, "Failed", MessageBoxButtons.OK);
                ssLabel2.Text = "Failed";
                tsPb.Visible = false;
                return;
            }
            bool bMatchPri = false;
            // The first primary-provider row's text is parsed as an integer and compared with
            // clsSystemVariables.nDUZ. Only on a match is signing offered.
            if (Convert.ToInt32(lvwGroupPP.Items[0].Text) == clsSystemVariables.nDUZ)
            {
                bMatchPri = true;
            }
            // The prompt appears only when nothing is signed yet, the match above holds and
            // CheckEsig accepts the group record. Answering No leaves bIsSigned false, which
            // SavePatientLevelEncounter checks before looking for a PCC visit.
            if (!clsElectronicSignature.bIsSigned)
            {
                if (bMatchPri)
                {
                    bool bCanSign = CheckEsig(clsGroupDataEntry.sGroupAmhRec);
                    if (bCanSign)
                    {
                        DialogResult dlgResult = MessageBox.Show("Do you want to sign this SOAP/Progress Note Now?", "Sign?", MessageBoxButtons.YesNo);
                        if (dlgResult == DialogResult.Yes)
                        {
                            DoESig(clsGroupDataEntry.sGroupAmhRec);
                        }
                        else
                        {
                            clsElectronicSignature.bIsSigned = false;
                        }
                    }
                }
            }
            // The same true-first pattern applies to the patient loop. On failure, vd.nPatient
            // still holds the patient whose visit could not be saved, so the message names that
            // patient.
            bPatientEncounterOK = true;
            SavePatientLevelEncounter(dm);
            if (!bPatientEncounterOK)
            {
                MessageBox.Show(clsSystemVariables.DataMode + " " + vd.nPatient + " Patient Encounter Failed, Error: " + clsVisitDataEntry.sAmhRec, "Failed", MessageBoxButtons.OK);
                ssLabel2.Text = "Failed";
                tsPb.Visible = false;
                return;
            }
            if (lvwGroupPatientDataPat.Items.Count > 0)
            {
                // Runs only when patient rows exist, passing the group record returned by
                // SaveGroupData together with gp.sAmhRecCreated.
                gp.AddMHRecToGroup(dm, clsGroupDataEntry.sGroupAmhRec, gp.sAmhRecCreated);
            }
            // Once DataMode is "Edit", any later save of this data uses the "E" paths.
            clsSystemVariables.DataMode = "Edit";
            tsPb.Visible = false;
            bSaved = true;
            Close();
        }

        /// <summary>
        /// Checks the group-level fields in the order listed and stops at the first failure: it
        /// shows one message, moves focus to that control and leaves bRequiredData false. The date
        /// test compares date parts only, so any time today passes and tomorrow fails. The
        /// per-patient POV check runs only in Add mode, after every other field passes.
        /// </summary>
        private void CheckRequiredFields(string dm)
        {
            bRequiredData = true;
            if (dtpGroupEncDt.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("Encounter Date cannot be in the future", "Error", MessageBoxButtons.OK);
                bRequiredData = false;
                dtpGroupEncDt.Select();
            }
            else if (lvwGroupPP.Items.Count == 0)
            {
                MessageBox.Show("Required field Primary Provider is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupPP.Select();
            }
            else if (cbGroupProgram.Text == "")
            {
                MessageBox.Show("Required field Program is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                cbGroupProgram.Select();
            }
            else if (txtGroupName.Text == "")
            {
                MessageBox.Show("Required field Group Name is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                txtGroupName.Select();
            }
            else if (lvwGroupClinic.Items.Count == 0)
            {
                MessageBox.Show("Required field Clinic is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupClinic.Select();
            }
            else if (lvwGroupTypeofContact.Items.Count == 0)
            {
                MessageBox.Show("Required field Type Of Contact is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupTypeofContact.Select();
            }
            else if (lvwGroupEncLoc.Items.Count == 0)
            {
                MessageBox.Show("Required field Encounter Location is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupEncLoc.Select();
            }
            else if (lvwGroupCommServ.Items.Count == 0)
            {
                MessageBox.Show("Required field Community Of Service is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupCommServ.Select();
            }
            else if (lvwGroupActivity.Items.Count == 0)
            {
                MessageBox.Show("Required field Activity is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupActivity.Select();
            }
            else if (txtGroupActivityTime.Text == "")
            {
                MessageBox.Show("Required field Activity Time is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                txtGroupActivityTime.Select();
            }
            else if (lvwGroupPOV.Items.Count == 0)
            {
                MessageBox.Show("Required field POV is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupPOV.Select();
            }
            else if (rtbSOAP.Text == "")
            {
                MessageBox.Show("Required field Standard Group Note is blank", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                rtbSOAP.Select();
            }
            else if (lvwGroupPatients.Items.Count == 0)
            {
                MessageBox.Show("You did not select any patients", "Required", MessageBoxButtons.OK);
                bRequiredData = false;
                lvwGroupPatients.Select();
            }
            else if (dm == "A")
            {
                bool bAllPatientsHavePOVs = true;
                foreach (ListViewItem lv in lvwGroupPatients.Items)
                {
                    string sRec = lv.SubItems[1].Text;
                    int rec = Convert.ToInt32(sRec);
                    if (gp.sPOVArray.ContainsKey(rec) == false)
                    {
                        bAllPatientsHavePOVs = false;
                    }
                }
                if (!bAllPatientsHavePOVs)
                {
                    MessageBox.Show("One or More Patients is missing a POV", "Required", MessageBoxButtons.OK);
                    bRequiredData = false;
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Builds the group-level values and passes them to gp.SaveGroupData, whose return value
        /// replaces clsGroupDataEntry.sGroupAmhRec. The "E" branch refreshes only a few fields from
        /// the form and passes 0 as the count. Type of contact, community, activity, activity time
        /// and the list arrays are passed as they already stand on gp. Every other mode rebuilds
        /// all of them from the controls.
        /// </summary>
        private void SaveGroupData(string dm)
        {
            if (dm == "E")
            {
                gp.sChiefComplaint = txtChiefComplaint.Text;
                gp.sPrimaryProvider = lvwGroupPP.Items[0].Text;
                gp.sProgram = M.Piece(cbGroupProgram.Text, "-", 1);
                gp.sGroupName = txtGroupName.Text;
                gp.sClinic = lvwGroupClinic.Items[0].Text;
                gp.sEncounterLocation = lvwGroupEncLoc.Items[0].Text;
                // The date string and the hour and minute are converted separately and then joined
                // with "." to form sEncounterDate.
                DateTime dt = dtpGroupEncDt.Value;
                string sdt = Convert.ToString(dt);
                sdt = M.Piece(sdt, " ", 1);
                sdt = ru.VBDateConvertertoIFM(sdt);
                gp.sArrivalTime = ru.VBtoIFMTime(dtpGroupEncDt.Value.Hour, dtpGroupEncDt.Value.Minute);
                gp.sEncounterDate = sdt + "." + gp.sArrivalTime;
                clsGroupDataEntry.sGroupAmhRec = gp.SaveGroupData(dm, clsGroupDataEntry.sGroupAmhRec, gp.sPrimaryProvider, gp.sProgram, gp.sGroupName, gp.sClinic, 0, gp.sTypeOfContact, gp.sEncounterLocation, gp.sEncounterDate, gp.sCommunityOfService, gp.sActivity, gp.sActivityTime, gp.sSecondaryProviders, gp.sGroupPOV, gp.sGroupProgressNotes, gp.sCPTCodes, gp.sEducationTopics, gp.sPatients, gp.sChiefComplaint);
                // A non-empty result starting with "0" counts as failure and is copied into
                // clsError.sErrorString. An empty result is not flagged here.
                if (!string.IsNullOrEmpty(clsGroupDataEntry.sGroupAmhRec))
                {
                    if (clsGroupDataEntry.sGroupAmhRec.Substring(0, 1) == "0")
                    {
                        clsError.sErrorString = clsGroupDataEntry.sGroupAmhRec;
                        bGroupEncounterOK = false;
                    }
                }
            }
            else
            {
                gp.sPrimaryProvider = lvwGroupPP.Items[0].Text;
                gp.sProgram = M.Piece(cbGroupProgram.Text, "-", 1);
                gp.sGroupName = txtGroupName.Text;
                gp.sClinic = lvwGroupClinic.Items[0].Text;
                // The number served and the count o passed to SaveGroupData are both the number of
                // rows in lvwGroupPatients.
                gp.nNumberServed = lvwGroupPatients.Items.Count;
                gp.sTypeOfContact = lvwGroupTypeofContact.Items[0].Text;
                gp.sEncounterLocation = lvwGroupEncLoc.Items[0].Text;
                int o = lvwGroupPatients.Items.Count;
                DateTime dt = dtpGroupEncDt.Value;
                string sdt = Convert.ToString(dt);
                sdt = M.Piece(sdt, " ", 1);
                sdt = ru.VBDateConvertertoIFM(sdt);
                gp.sArrivalTime = ru.VBtoIFMTime(dtpGroupEncDt.Value.Hour, dtpGroupEncDt.Value.Minute);
                gp.sEncounterDate = sdt + "." + gp.sArrivalTime;
                gp.sCommunityOfService = lvwGroupCommServ.Items[0].Text;
                gp.sActivity = lvwGroupActivity.Items[0].Text;
                gp.sActivityTime = txtGroupActivityTime.Text;
                gp.sChiefComplaint = txtChiefComplaint.Text;
                // Each list array has its first 999 slots cleared and is then refilled by row
                // index, so slot k holds row k. Rows removed since the last save leave no old
                // entries within that range.
                Array.Clear(gp.sSecondaryProviders, 0, 999);
                foreach (ListViewItem lvi in lvwGroupSecondaryProviders.Items)
                {
                    string sStf = lvi.Text;
                    string sStfIEN = lvi.SubItems[1].Text;
                    int j = lvi.Index;
                    gp.sSecondaryProviders[j] = sStf + "~" + sStfIEN;
                }
                Array.Clear(gp.sGroupPOV, 0, 999);
                foreach (ListViewItem lvi in lvwGroupPOV.Items)
                {
                    string sGpov = lvi.Text;
                    string sGpovV = lvi.SubItems[1].Text;
                    string sGpt = lvi.SubItems[2].Text;
                    int k = lvi.Index;
                    // Group POV entries are "text~subitem1~subitem2" with no trailing separator,
                    // unlike the per-patient POV strings.
                    gp.sGroupPOV[k] = sGpov + "~" + sGpovV + "~" + sGpt;
                }
                gp.sGroupProgressNotes = rtbSOAP.Text;
                Array.Clear(gp.sCPTCodes, 0, 999);
                foreach (ListViewItem lvi in lvwGroupCPT.Items)
                {
                    string sSCode = lvi.Text;
                    string sSCodeV = lvi.SubItems[1].Text;
                    string sSCPT = lvi.SubItems[2].Text;
                    string sSCPTV = lvi.SubItems[3].Text;
                    string sSCPTMod = lvi.SubItems[4].Text;
                    string sSDate = lvi.SubItems[6].Text;
                    int k = lvi.Index;
                    // CPT entries keep six fields: the item text, subitems 1 to 4, then subitem 6.
                    // Subitem 5 is not included.
                    gp.sCPTCodes[k] = sSCode + "~" + sSCodeV + "~" + sSCPT + "~" + sSCPTV + "~" + sSCPTMod + "~" + sSDate;
                }
                Array.Clear(gp.sEducationTopics, 0, 999);
                foreach (ListViewItem lvi in lvwGroupEducation.Items)
                {
                    string sEduItem = lvi.Text;
                    string sEduTop = lvi.SubItems[1].Text;
                    string sEduTopIEN = lvi.SubItems[2].Text;
                    string sEduQ = lvi.SubItems[3].Text;
                    string sEduResp = lvi.SubItems[4].Text;
                    string sEduS = lvi.SubItems[5].Text;
                    string sEduM = lvi.SubItems[6].Text;
                    string sEduD = lvi.SubItems[7].Text;
                    string sEduC = lvi.SubItems[8].Text;
                    int k = lvi.Index;
                    // Education entries take subitems 1 to 7, then a fixed "I", then subitem 8.
                    // The item text is not included.
                    gp.sEducationTopics[k] = sEduTop + "~" + sEduTopIEN + "~" + sEduQ + "~" + sEduResp + "~" + sEduS + "~" + sEduM + "~" + sEduD + "~" + "I" + "~" + sEduC;
                }
                Array.Clear(gp.sPatients, 0, 999);
                foreach (ListViewItem lvi in lvwGroupPatients.Items)
                {
                    string sPatient = lvi.SubItems[1].Text;
                    int p = lvi.Index;
                    // The patient array holds each row's subitem 1, the same number
                    // CheckRequiredFields looks up in gp.sPOVArray.
                    gp.sPatients[p] = sPatient;
                }
                clsGroupDataEntry.sGroupAmhRec = gp.SaveGroupData(dm, clsGroupDataEntry.sGroupAmhRec, gp.sPrimaryProvider, gp.sProgram, gp.sGroupName, gp.sClinic, o, gp.sTypeOfContact, gp.sEncounterLocation, gp.sEncounterDate, gp.sCommunityOfService, gp.sActivity, gp.sActivityTime, gp.sSecondaryProviders, gp.sGroupPOV, gp.sGroupProgressNotes, gp.sCPTCodes, gp.sEducationTopics, gp.sPatients, gp.sChiefComplaint);
                if (!string.IsNullOrEmpty(clsGroupDataEntry.sGroupAmhRec))
                {
                    if (clsGroupDataEntry.sGroupAmhRec.Substring(0, 1) == "0")
                    {
                        clsError.sErrorString = clsGroupDataEntry.sGroupAmhRec;
                        bGroupEncounterOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Saves one encounter per row of the patient-data list. Each pass writes the row's values
        /// into static fields before calling the Save steps, which are passed only dm. The first
        /// patient whose SaveVisit leaves sAmhRec empty ends the loop with bPatientEncounterOK
        /// false. Patients saved before that stay saved.
        /// </summary>
        private void SavePatientLevelEncounter(string dm)
        {
            clsGroupDataEntry.nAmhRecCntr = 0;
            foreach (ListViewItem lvi in lvwGroupPatientDataPat.Items)
            {
                bIndividualNoShow = false;
                clsGroupDataEntry.nIndexOn = lvi.Index;
                vd.nPatient = Convert.ToInt32(lvi.Text);
                clsPatient.nPatIEN = vd.nPatient;
                // Subitem 2 seeds clsVisitDataEntry.sAmhRec, which is tested right after
                // SaveVisit.
                clsVisitDataEntry.sAmhRec = lvi.SubItems[2].Text;
                clsGroupDataEntry.sPatientName = lvi.SubItems[3].Text;
                clsGroupDataEntry.sPatientChart = lvi.SubItems[7].Text;
                clsGroupDataEntry.sPatientSex = lvi.SubItems[4].Text;
                clsGroupDataEntry.sPatientDOB = lvi.SubItems[6].Text;
                clsGroupDataEntry.sPatStat = clsGroupDataEntry.sPatientName + "  " + clsGroupDataEntry.sPatientChart + "   " + clsGroupDataEntry.sPatientSex + "  " + clsGroupDataEntry.sPatientDOB;
                clsGroupDataEntry.sTimeInGroup = lvi.SubItems[8].Text;
                clsGroupDataEntry.IndVisitFlag = lvi.SubItems[9].Text;
                //if not stored restore tig
                if (clsGroupDataEntry.sTimeInGroup == "")
                {
                    if (gp.sTimeInGroupArray.ContainsKey(clsPatient.nPatIEN))
                    {
                        clsGroupDataEntry.sTimeInGroup = gp.sTimeInGroupArray[clsPatient.nPatIEN];
                    }
                }
                // In duplicate mode, ru.LogSensitivePatient is called for every patient. When
                // bGroupDataModified is also set, group-level POV, note, comment and CPT data is
                // added for each patient unless bGroupDataModifiedPatient holds true for that
                // patient.
                if (clsGroupDataEntry.bDuplicate)
                {
                    ru.LogSensitivePatient(vd.nPatient, clsSystemVariables.nDUZ);
                    if (bGroupDataModified)
                    {
                        if (bGroupDataModifiedPatient.ContainsKey(vd.nPatient))
                        {
                            if (!bGroupDataModifiedPatient[vd.nPatient])
                            {
                                AddPatientPOV(vd.nPatient);
                                AddProgressNotes(vd.nPatient);
                                AddCommentNextAppointment(vd.nPatient);
                                AddPatientCPT(vd.nPatient);
                            }
                        }
                        else
                        {
                            AddPatientPOV(vd.nPatient);
                            AddProgressNotes(vd.nPatient);
                            AddCommentNextAppointment(vd.nPatient);
                            AddPatientCPT(vd.nPatient);
                        }
                    }
                }
                // Time in group is taken from the first non-empty of three sources: the row's
                // subitem 8, then gp.sTimeInGroupArray for the patient, then the group activity
                // time. For example, a blank row with no stored entry and an activity time of 60
                // saves 60.
                if (string.IsNullOrEmpty(clsGroupDataEntry.sTimeInGroup))
                {
                    clsGroupDataEntry.sTimeInGroup = txtGroupActivityTime.Text;
                }
                SaveVisit(dm);
                if (string.IsNullOrEmpty(clsVisitDataEntry.sAmhRec))
                {
                    bPatientEncounterOK = false;
                    return;
                }
                // After a visit is saved, the progress steps add 30+10+10+10+20+20 = 100 per
                // patient, on top of the 10 added before the group save.
                ru.IncrementProgressBar(tsPb, 30);
                SavePOV(dm);
                ru.IncrementProgressBar(tsPb, 10);
                SaveActivity(dm);
                ru.IncrementProgressBar(tsPb, 10);
                SaveCPT(dm);
                ru.IncrementProgressBar(tsPb, 10);
                SaveProgressNotes(dm);
                ru.IncrementProgressBar(tsPb, 20);
                SaveEducation(dm, clsGroupDataEntry.sTimeInGroup);
                ru.IncrementProgressBar(tsPb, 20);
                // The PCC check runs only when no visit error was recorded and either the note is
                // signed or bOKtoPCC is set.
                if (clsVisitDataEntry.bVisitError == false)
                {
                    ssLabel2.Text = "Saved";
                    if (clsElectronicSignature.bIsSigned)
                    {
                        ChkPCCVisitExists(clsVisitDataEntry.sAmhRec);
                    }
                    else if (bOKtoPCC)
                    {
                        ChkPCCVisitExists(clsVisitDataEntry.sAmhRec);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when CheckActivityCode matches. Otherwise bInteractivePCCLink decides the
        /// path. When it is false, a PCC visit is created straight away. When it is true, the
        /// visits for the record are loaded into frmPCCVisitSelect. A visit is then created only if
        /// none are found; otherwise that form is shown through OpenDialog.
        /// </summary>
        private void GetPCCVisit()
        {
            bool bActivityCodeMatch = pc.CheckActivityCode(clsVisitDataEntry.sActivityCode);
            if (bActivityCodeMatch)
            {
            }
            else
            {
                if (clsBHSiteParameters.bInteractivePCCLink == false)
                {
                    tsPb.Value = 0;
                    ssLabel2.Text = "Creating PCC Visit...";
                    ru.IncrementProgressBar(tsPb, 50);
                    try
                    {
                        // An empty result returns with no message. A result starting with "0"
                        // shows a failure message built from the result and returns.
                        clsPCCVisitSelect.sPCCVisitIEN = pc.CreateVisit(clsVisitDataEntry.sAmhRec, "");
                        if (clsPCCVisitSelect.sPCCVisitIEN == "")
                        {
                            return;
                        }
                        if (clsPCCVisitSelect.sPCCVisitIEN.Substring(0, 1) == "0")
                        {
                            MessageBox.Show("PCC Visit Creation Failed, " + M.Piece(clsPCCVisitSelect.sPCCVisitIEN, "~", 2), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ssLabel2.Text = "PCC Visit Creation Failed";
                            ru.IncrementProgressBar(tsPb, 50);
                            return;
                        }
                    }
                    catch (Exception er)
                    {
                        // Exceptions from CreateVisit are reported through ru.GenericError and are
                        // not rethrown.
                        ru.GenericError(er, "Error during PCC Visit Creation");
                    }
                    ru.IncrementProgressBar(tsPb, 50);
                    ssLabel2.Text = "PCC Visit Created";
                }
                else
                {
                    var frm = new frmPCCVisitSelect();
                    frm.GetPCCVisits(clsVisitDataEntry.sAmhRec);
                    // bNoVisits, checked after GetPCCVisits, decides between creating a visit here
                    // and letting the user pick one in frm.
                    if (frm.bNoVisits)
                    {
                        tsPb.Value = 0;
                        ssLabel2.Text = "Creating PCC Visit...";
                        ru.IncrementProgressBar(tsPb, 50);
                        clsPCCVisitSelect.sPCCVisitIEN = pc.CreateVisit(clsVisitDataEntry.sAmhRec, "");
                        if (clsPCCVisitSelect.sPCCVisitIEN == "")
                        {
                            return;
                        }
                        if (clsPCCVisitSelect.sPCCVisitIEN.Substring(0, 1) == "0")
                        {
                            MessageBox.Show("PCC Visit Creation Failed, " + M.Piece(clsPCCVisitSelect.sPCCVisitIEN, "~", 2), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ssLabel2.Text = "PCC Visit Creation Failed";
                            ru.IncrementProgressBar(tsPb, 50);
                        }
                        else
                        {
                            ru.IncrementProgressBar(tsPb, 50);
                            ssLabel2.Text = "PCC Visit Created";
                        }
                    }
                    else OpenDialog(frm);
                    return;
                }
            }
        }
    }
}
