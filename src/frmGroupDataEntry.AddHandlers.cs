/*
 * Handles the add buttons of the group data entry form. Most pickers load a shared static search
 * setup (clsSearch or clsCptSelector) with file, index, fields, headers and screen, open the
 * dialog through OpenDialog, then read the selection back from the same static fields and append
 * rows to a list view, skipping rows already present. Because that setup is shared, each handler
 * sets its fields before opening, and the date-filtered ones clear sSearchDate afterwards. The
 * education section runs an enable, pick, validate, save, clear cycle around lvwGroupEducation.
 * Patients can be added only after a Group POV and a standard note exist, and
 * AddCPTToGroupPatients rebuilds each listed patient's entry in gp.CPTArray.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
//
using GalvoZa.BMXNet;
//
namespace GalvoZa.BehavioralHealthC
{
	public partial class frmGroupDataEntry : System.Windows.Forms.Form
	{
        /// <summary>
        /// Single-select community search. The chosen entry goes to lvwGroupCommServ as its IEN,
        /// then the first and then the second result text. Fields this handler leaves unassigned,
        /// such as sSearchDate and the auto-filter values, keep whatever the last search stored in
        /// the static setup.
        /// </summary>
        private void cmdGroupComm_Click(object sender, System.EventArgs e)
		{
			clsSearch.bSingle = true;
			clsSearch.nFile = 9999999.05d;
			clsSearch.sIndex = "";
			clsSearch.nField1 = .01d;
			clsSearch.nField2 = .03d;
			clsSearch.sSearchListViewHeader1 = "Community";
			clsSearch.nSearchListViewHeader1Width = 225;
			clsSearch.sSearchListViewHeader2 = "State";
			clsSearch.nSearchListViewHeader2Width = 100;
			clsSearch.sSearchTitle = "Community";
            // The screen and the patient-related flag are blanked here because the static fields
            // would otherwise still hold whatever an earlier search set, such as the activity
            // screen.
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.sMostRecentlyUsedFlag = "U";
            // nEntry gets the current patient IEN from clsPatient in every picker, including those
            // not flagged as patient-related.
            clsSearch.nEntry = clsPatient.nPatIEN;
			OpenDialog(new frmSearch());
			if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupCommServ, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }
		/// <summary>
		/// Activity picker. It follows the same flow as the community search, but passes a screen
		/// expression and the patient-related flag "P" to the dialog.
		/// </summary>
		private void cmdGroupActivity_Click(object sender, System.EventArgs e)
		{
			clsSearch.bSingle = true;
			clsSearch.nFile = 9002012d;
			clsSearch.sIndex = "B*C*D";
			clsSearch.nField1 = .01d;
			clsSearch.nField2 = .02d;
			clsSearch.sSearchListViewHeader1 = "Code";
			clsSearch.nSearchListViewHeader1Width = 75;
			clsSearch.sSearchListViewHeader2 = "Activity";
			clsSearch.nSearchListViewHeader2Width = 200;
			clsSearch.sSearchTitle = "Activity";
            clsSearch.sMostRecentlyUsedFlag = "U";
			clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,9)";
            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
			// The two result texts go in the opposite order to the community picker: Text2 fills
			// the column after the IEN and Text fills the one after that.
			if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupActivity, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText2, clsSearch.sSearchItemSelectedText);
		}
		/// <summary>
		/// Multi-select provider search (bSingle false). Results therefore come back in
		/// sSearchItemSelectedArray rather than in the single-item fields.
		/// </summary>
		private void cmdGroupAddSecondaryProviders_Click(object sender, System.EventArgs e)
		{
			clsSearch.bSingle = false;
			clsSearch.nFile = 200d;
			clsSearch.sIndex = "AK.PROVIDER";
			clsSearch.nField1 = .01d;
			clsSearch.nField2 = 0d;
			clsSearch.sSearchListViewHeader1 = "Secondary Provider";
			clsSearch.nSearchListViewHeader1Width = 225;
			clsSearch.sSearchListViewHeader2 = "";
			clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sMostRecentlyUsedFlag = "U";
			clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
			clsSearch.sSearchTitle = "Secondary Provider";
			OpenDialog(new frmSearch());
			if (clsSearch.bItemSelected)
			{
				// Each entry is '~'-delimited. The M.Piece results for positions 1 to 3 become the
				// IEN and the two display texts. The first null or empty entry ends the loop, so
				// any entries after it are ignored.
				foreach (string sItem in clsSearch.sSearchItemSelectedArray)
				{
					bool bExists = false;
					if (string.IsNullOrEmpty(sItem)) break;
					string sIEN = M.Piece(sItem, "~", 1);
					string sText = M.Piece(sItem, "~", 2);
					string sText2 = M.Piece(sItem, "~", 3);
					// A provider counts as present when its name text (subitem 1) is already
					// listed. Rows added earlier in this same loop are scanned too, so a name
					// chosen twice is added only once.
					foreach (ListViewItem item in lvwGroupSecondaryProviders.Items)
					{
						if (item.SubItems[1].Text == sText) bExists = true;
					}
					if (!bExists)
					{
						ListViewItem lvItem = new ListViewItem(sIEN);
						lvItem.SubItems.Add(sText);
						lvItem.SubItems.Add(sText2);
						lvwGroupSecondaryProviders.Items.Add(lvItem);
					}
				}
			}
		}
		/// <summary>
		/// Group POV picker. It is multi-select and filtered by the encounter date, and it is the
		/// only picker here that sets bGroupDataModified when a selection comes back.
		/// </summary>
		private void cmdAddGroupPOV_Click(object sender, System.EventArgs e)
		{
			clsSearch.bSingle = false;
            clsSearch.nFile = 9002012.2d;
			clsSearch.sIndex = "B*C";
			clsSearch.nField1 = .01d;
			clsSearch.nField2 = .02d;
			clsSearch.sSearchListViewHeader1 = "POV";
			clsSearch.nSearchListViewHeader1Width = 75;
			clsSearch.sSearchListViewHeader2 = "Narrative";
			clsSearch.nSearchListViewHeader2Width = 250;
			clsSearch.sMostRecentlyUsedFlag = "U";
			clsSearch.sSearchMScreen = "";
			// The date filter is built from the encounter date picker: the M.Piece result for
			// position 1 of its string form (space separator) is passed through
			// ru.VBDateConvertertoIFM.
			clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value), " ", 1));
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
			clsSearch.sSearchTitle = "POV";
            OpenDialog(new frmSearch());
			// Cleared straight after the dialog, so a later search that does not set sSearchDate
			// is not limited to this encounter date.
			clsSearch.sSearchDate = "";
			if (clsSearch.bItemSelected)
			{
                this.bGroupDataModified = true;
				foreach (string sItem in clsSearch.sSearchItemSelectedArray)
				{
					bool bExists = false;
					if (string.IsNullOrEmpty(sItem)) break;
					string sIEN = M.Piece(sItem, "~", 1);
					string sText = M.Piece(sItem, "~", 2);
					string sText2 = M.Piece(sItem, "~", 3);
					// Unlike the provider list, POVs are matched on the IEN in column 0. Two
					// entries with the same narrative but different IENs both stay.
					foreach (ListViewItem item in lvwGroupPOV.Items)
					{
						if (item.Text == sIEN) bExists = true;
					}
					if (!bExists)
					{
						ListViewItem lvItem = new ListViewItem(sIEN);
						lvItem.SubItems.Add(sText);
						lvItem.SubItems.Add(sText2);
						lvwGroupPOV.Items.Add(lvItem);
					}
				}
			}
		}
		
		/// <summary>
		/// Group CPT picker, using clsCptSelector and the cptSelector dialog. Each result carries
		/// eight '~'-delimited values, which fill eight columns of lvwGroupCPT.
		/// </summary>
		private void cmdGroupAddCPT_Click(object sender, System.EventArgs e)
		{
            //
            //if group patients added then ask the user before the group data is edited
            if(bGroupPatientsAdded && lvwGroupPatientDataPat.Items.Count > 0)
            {
                //
                DialogResult userchoice = MessageBox.Show("Editing the Group Data after patients are added will overwrite any individual data you may have added, continue?", "Continue", MessageBoxButtons.YesNo);
                // Answering No returns before anything changes, so the CPT list and every selector
                // setting stay untouched.
                if(userchoice == DialogResult.No)
                    return;
                //
            }           
            //
			clsCptSelector.bSingle = false;
			clsCptSelector.nFile = 81d;
			clsCptSelector.sIndex = "B*BA*C*D";
			clsCptSelector.nField1 = .01d;
			clsCptSelector.nField2 = 2d;
			clsCptSelector.sSearchListViewHeader1 = "CPT Code";
			clsCptSelector.nSearchListViewHeader1Width = 100;
			clsCptSelector.sSearchListViewHeader2 = "Description";
			clsCptSelector.nSearchListViewHeader2Width = 200;
			clsCptSelector.sMostRecentlyUsedFlag = "U";
			clsCptSelector.sSearchMScreen = "I '$P($G(*(0)),U,5)";
			// limit to those CPT codes active for the encounter date
			clsCptSelector.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value), " ", 1));
			clsCptSelector.sPatientRelated = "";
			clsCptSelector.nEntry = clsPatient.nPatIEN;
			clsCptSelector.sSearchTitle = "CPT Code";
			clsCptSelector.nAutoSortColumn = 1;
			// The CPT selector setup is separate from clsSearch, so its own sSearchDate has to be
			// cleared after this dialog as well.
			OpenDialog(new cptSelector());
			clsCptSelector.sSearchDate = "";
			if (clsCptSelector.bItemSelected)
			{
				foreach (string sItem in clsCptSelector.sSearchItemSelectedArray)
				{
					bool bExists = false;
					if (string.IsNullOrEmpty(sItem)) break;
					string sIEN = M.Piece(sItem, "~", 1);
					string sText = M.Piece(sItem, "~", 2);
					string sText2 = M.Piece(sItem, "~", 3);
					string sText3 = M.Piece(sItem, "~", 4);
					string sText4 = M.Piece(sItem, "~", 5);
					string sText5 = M.Piece(sItem, "~", 6);
					string sText6 = M.Piece(sItem, "~", 7);
					string sText7 = M.Piece(sItem, "~", 8);
					// Duplicates are matched on subitem 1 (the position-2 value), not on the IEN,
					// so a code already listed under a different IEN is still skipped.
					foreach (ListViewItem item in lvwGroupCPT.Items)
					{
						if (item.SubItems[1].Text == sText) bExists = true;
					}
					if (!bExists)
					{
						ListViewItem lvItem = new ListViewItem(sIEN);
						lvItem.SubItems.Add(sText);
						lvItem.SubItems.Add(sText2);
						lvItem.SubItems.Add(sText3);
						lvItem.SubItems.Add(sText4);
						lvItem.SubItems.Add(sText5);
						lvItem.SubItems.Add(sText6);
                        lvItem.SubItems.Add(sText7);
						lvwGroupCPT.Items.Add(lvItem);
					}
				}
			}
		}

        /// <summary>
        /// Rebuilds the CPT entry for every patient row in lvwGroupPatientDataPat. It runs when
        /// patients have been added and the list is not empty, or otherwise when
        /// clsGroupDataEntry.bDuplicate is set; both branches do the same work. When neither holds,
        /// nothing changes.
        /// </summary>
        private void AddCPTToGroupPatients()
        {
            //if group patients has been added and there are patients added to the patients listview
            if (bGroupPatientsAdded && lvwGroupPatientDataPat.Items.Count > 0)
            {
                //
                foreach (ListViewItem item in lvwGroupPatientDataPat.Items)
                {
                    string sPIEN = item.SubItems[0].Text;
                    // Column 0 must hold an integer IEN, or Convert.ToInt32 throws
                    // FormatException. The parsed value is the key into gp.CPTArray, which is
                    // emptied before AddPatientCPT refills it.
                    int nPatIEN = Convert.ToInt32(sPIEN);
                    //
                    //clear out any existing cpt codes for the patient
                    gp.CPTArray[nPatIEN] = null;
                    //
                    AddPatientCPT(nPatIEN);
                }   //end foreach (ListViewItem item in lvwGroupPatientDataPat.Items)
            }   //end  if(bGroupPatientsAdded && lvwGroupPatientDataPat.Items.Count > 0)
            else if (clsGroupDataEntry.bDuplicate)
            {
                //
                foreach (ListViewItem item in lvwGroupPatientDataPat.Items)
                {
                    // Same steps as the branch above. This branch is reached when
                    // bGroupPatientsAdded is false or the patient list is empty, but bDuplicate is
                    // set.
                    string sPIEN = item.SubItems[0].Text;
                    int nPatIEN = Convert.ToInt32(sPIEN);
                    //
                    //clear out any existing cpt codes for the patient
                    gp.CPTArray[nPatIEN] = null;
                    //
                    AddPatientCPT(nPatIEN);
                }   //end foreach (ListViewItem item in lvwGroupPatientDataPat.Items)
            }
        }   //end AddCPTToGroupPatients()

        /// <summary>
        /// Starts a new education entry. It stamps clsSystemVariables.dTimer with the current time,
        /// as the other education and patient handlers do, and then enables the inputs.
        /// </summary>
        private void cmdGroupEducationAdd_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            EnableEducationTopics();
        }   //end cmdGroupEducationAdd_Click()
        //
        private void EnableEducationTopics()
        {
            lvwGroupEduCPT.Enabled = true;
            lvwGroupEduTopic.Enabled = true;
            cmdGroupEduCPT.Enabled = true;
            cmdGroupEduTopic.Enabled = true;
            cbGroupEduLevelofUnderstanding.Enabled = true;
            cbGroupEduStatus.Enabled = true;
            txtGroupEduComment.Enabled = true;
            txtGroupEduTime.Enabled = true;
            txtGroupEduGoal.Enabled = true;
            cmdGroupEduOK.Enabled = true;
            cmdGroupEduCancel.Enabled = true;
            cmdGroupEduProvider.Enabled = true;
            lvwGroupEduProvider.Enabled = true;
            // Adds the signed-in user's DUZ and name to the provider list through
            // ru.AddPrimaryProvider, so the provider check in cmdGroupEduOK_Click can pass without
            // a search.
            ru.AddPrimaryProvider(this.lvwGroupEduProvider, clsSystemVariables.nDUZ, clsSystemVariables.sDUZName);
            // The default level of understanding satisfies the level check in cmdGroupEduOK_Click
            // unless the user blanks it.
            cbGroupEduLevelofUnderstanding.Text = "GROUP-NO ASSESSMENT";
        }   //end EnableEducationTopics()

        private void cmdGroupEduTopic_Click(object sender, System.EventArgs e)
        {
            // Single-select education topic search. AddEducationTopicToListView and
            // EditEducationTopic later read only the first row of lvwGroupEduTopic.
            clsSearch.bSingle = true;
            clsSearch.nFile = 9999999.09d;
            clsSearch.sIndex = "";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = 0d;
            clsSearch.sSearchListViewHeader1 = "Education Topic";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchTitle = "Education Topic";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,3)";
            clsSearch.sPatientRelated = "P";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupEduTopic, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }   //end cmdGroupEduTopic_Click()
        //
        private void cmdGroupEduCPT_Click(object sender, System.EventArgs e)
        {
            // The education CPT is chosen through clsSearch and frmSearch in single-select mode,
            // not through the multi-select CPT selector used for the group CPT list. Only subitem
            // 1 of the first row is saved later.
            clsSearch.bSingle = true;
            clsSearch.nFile = 81d;
            clsSearch.sIndex = "B*BA*C*D";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = 2d;
            clsSearch.sSearchListViewHeader1 = "CPT Code";
            clsSearch.nSearchListViewHeader1Width = 100;
            clsSearch.sSearchListViewHeader2 = "Description";
            clsSearch.nSearchListViewHeader2Width = 200;
            clsSearch.sSearchTitle = "CPT Code";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "I '$P($G(*(0)),U,5)";
            // limit to those CPT Codes active for the encounter date
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value), " ", 1));
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            // Cleared after the dialog, as in the other date-filtered pickers.
            clsSearch.sSearchDate = "";
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupEduCPT, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }   //end cmdGroupEduCPT_Click()
        //
        private void cmdGroupEduProvider_Click(object sender, System.EventArgs e)
        {
            // Lets the user add a provider besides the default one from EnableEducationTopics.
            // Whatever row is first in lvwGroupEduProvider is the one that gets saved.
            clsSearch.bSingle = true;
            clsSearch.nFile = 200d;
            clsSearch.sIndex = "AK.PROVIDER";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = 0d;
            clsSearch.sSearchListViewHeader1 = "Education Provider";
            clsSearch.nSearchListViewHeader1Width = 225;
            clsSearch.nSearchListViewHeader2Width = 0;
            clsSearch.sSearchListViewHeader2 = "";
            clsSearch.sSearchTitle = "Education Provider";
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            OpenDialog(new frmSearch());
            if (clsSearch.bItemSelected) ru.AddToListView(lvwGroupEduProvider, clsSearch.sSearchItemSelectedIEN, clsSearch.sSearchItemSelectedText, clsSearch.sSearchItemSelectedText2);
        }   //end cmdGroupEduProvider_Click()
        //
        private void cmdGroupEduOK_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // Checks run in order (topic, level of understanding, time, then provider), and only
            // the first failure is reported. CPT, status, goal and comment are optional. A failed
            // check saves nothing and leaves every input as it is.
            if (lvwGroupEduTopic.Items.Count == 0)
            {
                MessageBox.Show("You have not selected an Education Topic", "Required", MessageBoxButtons.OK);
            }   //end if(lvwGroupEduTopic.Items.Count == 0)
            else if (cbGroupEduLevelofUnderstanding.Text == "")
            {
                MessageBox.Show("You have not selected a Level of Understanding", "Required", MessageBoxButtons.OK);
            }   //end else if(cbGroupEduLevelofUnderstanding.Text == "")
            else if (txtGroupEduTime.Text == "")
            {
                MessageBox.Show("You have not entered a Time", "Required", MessageBoxButtons.OK);
            }   //end else if(txtGroupEduTime.Text == "")
            else if (lvwGroupEduProvider.Items.Count == 0)
            {
                MessageBox.Show("You have not selected an Education Provider", "Required", MessageBoxButtons.OK);
            }   //end else if(lvwGroupEduProvider.Items.Count == 0)
            else
            {
                // bEditEducationTopic chooses between rewriting the row at
                // nEditEducationTopicIndex and appending a new row. EditEducationTopic does not
                // change the flag, so exactly one of the two calls runs.
                if (this.bEditEducationTopic)
                    EditEducationTopic(this.nEditEducationTopicIndex);
                //
                if (!this.bEditEducationTopic)
                    AddEducationTopicToListView();
                //
                ClearEducationTopic();
                // After saving, the inputs are cleared and disabled and edit mode is switched off.
                // The next entry must start again from the add button.
                this.bEditEducationTopic = false;
                cmdGroupEduOK.Enabled = false;
                cmdGroupEduCancel.Enabled = false;
            }   //end else
        }   //end cmdGroupEduOK_Click()
        //
        private void AddEducationTopicToListView()
        {
            // Reads the first row of each picker list. The topic list cannot be empty here because
            // cmdGroupEduOK_Click checked it first. CPT and provider stay empty strings when their
            // lists are empty.
            string sTopic = lvwGroupEduTopic.Items[0].SubItems[1].Text;
            string sTopicIEN = lvwGroupEduTopic.Items[0].Text;
            string sTime = txtGroupEduTime.Text;
            string sLevelofUnderstanding = cbGroupEduLevelofUnderstanding.Text;
            string sComment = txtGroupEduComment.Text;
            string sCPT = "";
            string sEducationProviderIEN = "";
            string sEducationProvider = "";
            string sEducationProviderCombined = "";
            if (lvwGroupEduCPT.Items.Count > 0) sCPT = lvwGroupEduCPT.Items[0].SubItems[1].Text;
            if (lvwGroupEduProvider.Items.Count > 0)
            {
                sEducationProviderIEN = lvwGroupEduProvider.Items[0].Text;
                sEducationProvider = lvwGroupEduProvider.Items[0].SubItems[1].Text;
                // The provider is stored as IEN and name joined by a hyphen; for example, IEN 45
                // with name ABC gives 45-ABC.
                sEducationProviderCombined = sEducationProviderIEN + "-" + sEducationProvider;
            }
            string sStatus = cbGroupEduStatus.Text;
            string sGoal = txtGroupEduGoal.Text;
            //
            foreach (ListViewItem item in lvwGroupEducation.Items)
            {
                // A topic whose IEN is already in lvwGroupEducation is dropped without any
                // message, so this path adds each topic at most once.
                if (item.Text == sTopicIEN) return; //get out completely
            }
            ListViewItem lvItem = new ListViewItem(sTopicIEN);
            lvItem.SubItems.Add(sTopic);
            lvItem.SubItems.Add(sTime);
            lvItem.SubItems.Add(sLevelofUnderstanding);
            lvItem.SubItems.Add(sComment);
            lvItem.SubItems.Add(sCPT);
            lvItem.SubItems.Add(sStatus);
            lvItem.SubItems.Add(sGoal);
            lvItem.SubItems.Add(sEducationProviderCombined);
            lvwGroupEducation.Items.Add(lvItem);
            // Columns are created only the first time, after the row has been added. The
            // zero-width columns keep IEN, CPT, Status, Goal and Provider in the row without
            // showing them. The column order matches the subitem order, which EditEducationTopic
            // relies on when it writes subitems 1 to 8.
            if (lvwGroupEducation.Columns.Count == 0)
            {
                lvwGroupEducation.Columns.Clear();
                lvwGroupEducation.Columns.Add("BMXIEN", 0, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Education Topic", 200, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Time Spent", 75, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Level of Understanding", 100, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Comment", 300, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("CPT", 0, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Status", 0, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Goal", 0, HorizontalAlignment.Left);
                lvwGroupEducation.Columns.Add("Provider", 0, HorizontalAlignment.Left);
            }   //end if(lvwGroupEducation.Columns.Count == 0)
        }   //end AddEducationTopicToListView()
        //
        private void EditEducationTopic(int idx)
        {
            //
            if (lvwGroupEducation.Items.Count == 0)
            {
                // Shown only when the education list is empty; in that case nothing is edited.
                MessageBox.Show("You have not selected an Education Topic", "Required", MessageBoxButtons.OK);
            }   //end if(lvwGroupEducation.Items.Count = 0)
            else
            {
                // Values are read exactly as in AddEducationTopicToListView. idx must name an
                // existing row of lvwGroupEducation, or the Items indexer throws
                // ArgumentOutOfRangeException.
                string sTopic = lvwGroupEduTopic.Items[0].SubItems[1].Text;
                string sTopicIEN = lvwGroupEduTopic.Items[0].Text;
                string sTime = txtGroupEduTime.Text;
                string sLevelofUnderstanding = cbGroupEduLevelofUnderstanding.Text;
                string sComment = txtGroupEduComment.Text;
                string sCPT = "";
                string sEducationProviderIEN = "";
                string sEducationProvider = "";
                string sEducationProviderCombined = "";
                if (lvwGroupEduCPT.Items.Count > 0) sCPT = lvwGroupEduCPT.Items[0].SubItems[1].Text;
                if (lvwGroupEduProvider.Items.Count > 0)
                {
                    sEducationProviderIEN = lvwGroupEduProvider.Items[0].Text;
                    sEducationProvider = lvwGroupEduProvider.Items[0].SubItems[1].Text;
                    sEducationProviderCombined = sEducationProviderIEN + "-" + sEducationProvider;
                }
                string sStatus = cbGroupEduStatus.Text;
                string sGoal = txtGroupEduGoal.Text;
                //
                ListViewItem lvItem = lvwGroupEducation.Items[idx];
                // Subitems 1 to 8 are overwritten in place. Subitem 0 is not written, and no
                // duplicate-topic check is made on this path.
                lvItem.SubItems[1].Text = sTopic;
                lvItem.SubItems[2].Text = sTime;
                lvItem.SubItems[3].Text = sLevelofUnderstanding;
                lvItem.SubItems[4].Text = sComment;
                lvItem.SubItems[5].Text = sCPT;
                lvItem.SubItems[6].Text = sStatus;
                lvItem.SubItems[7].Text = sGoal;
                lvItem.SubItems[8].Text = sEducationProviderCombined;
            }   //end else
        }   //end EditEducationTopic()
        //
        private void ClearEducationTopic()
        {
            // Empties the topic and CPT pickers and the text inputs, then disables the inputs;
            // lvwGroupEduTopic ends up disabled. The provider list keeps its rows, and the OK and
            // Cancel buttons keep their state.
            lvwGroupEduTopic.Items.Clear();
            lvwGroupEduCPT.Items.Clear();
            txtGroupEduGoal.Text = "";
            cbGroupEduStatus.Text = "";
            txtGroupEduTime.Text = "";
            cbGroupEduLevelofUnderstanding.Text = "";
            txtGroupEduComment.Text = "";
            txtGroupEduGoal.Enabled = false;
            lvwGroupEduTopic.Enabled = true;
            lvwGroupEduCPT.Enabled = false;
            txtGroupEduComment.Enabled = false;
            txtGroupEduTime.Enabled = false;
            cbGroupEduLevelofUnderstanding.Enabled = false;
            txtGroupEduTime.Enabled = false;
            cbGroupEduStatus.Enabled = false;
            lvwGroupEduTopic.Enabled = false;
            lvwGroupEduProvider.Enabled = false;
            cmdGroupEduTopic.Enabled = false;
            cmdGroupEduCPT.Enabled = false;
            cmdGroupEduProvider.Enabled = false;
        }   //end ClearEducationTopic()
        //
        private void cmdGroupEduCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel discards the inputs through ClearEducationTopic but leaves
            // bEditEducationTopic and the OK and Cancel buttons unchanged.
            clsSystemVariables.dTimer = DateTime.Now;
            ClearEducationTopic();
        }   //end cmdGroupEduCancel_Click()
        
		/// <summary>
		/// Adds patients to the group. A Group POV row and non-empty rtbSOAP text are both required
		/// first. If one is missing, it is reported, the Group Data tab is selected and focus moves
		/// to the control that needs filling.
		/// </summary>
		private void cmdGroupAddPatients_Click(object sender, System.EventArgs e)
		{
			clsSystemVariables.dTimer = DateTime.Now;
			//require group POV & Group Std Note prior to adding any patients
			if (lvwGroupPOV.Items.Count==0)
			{
				MessageBox.Show("You cannot add patients until you have added a Group POV", "Required", MessageBoxButtons.OK);
				tcGroup.SelectedTab = tbpGroupData;
				cmdAddGroupPOV.Select();
			}
            else if (rtbSOAP.Text == "")
            {
				MessageBox.Show("You cannot add patients until you have added a Standard Group Note", "Required", MessageBoxButtons.OK);
				tcGroup.SelectedTab = tbpGroupData;
				rtbSOAP.Select();
			}
			else
			{
                //set the Group DateTime here before entering the search form
                clsGroupDataEntry.dtGroupDateforPatientLookup = dtpGroupEncDt.Value.Date;
                //
				clsPatientMultiple.bItemSelected = false;
                // bItemSelected was cleared just before this call, so a selection left in the
                // static class by an earlier use cannot be re-added if the dialog returns without
                // one.
                OpenDialog(new frmPatientMultiple());
				if (clsPatientMultiple.bItemSelected)
				{
					// Each entry is '~'-delimited with nine positions. The first null or empty
					// entry stops the loop.
					foreach (string sItem in clsPatientMultiple.sSearchItemSelectedArray)
					{
						bool bExists = false;
						if (string.IsNullOrEmpty(sItem)) break;
						string sIEN = M.Piece(sItem,"~",1);
						string sText = M.Piece(sItem,"~",2);
						string sText2 = M.Piece(sItem,"~",3);
						string sText3 = M.Piece(sItem,"~",4);
						string sText4 = M.Piece(sItem,"~",5);
						string sText5 = M.Piece(sItem,"~",6);
						string sText6 = M.Piece(sItem,"~",7);
						string sText7 = M.Piece(sItem,"~",8);
						string sText8 = M.Piece(sItem,"~",9);
     
						foreach (ListViewItem item in lvwGroupPatients.Items)
						{
							// Patients are matched on the text in subitem 1, so a repeated
							// selection, or a second patient with identical text, is skipped.
							if (item.SubItems[1].Text == sText)
								bExists = true;
						}
						if (!bExists)
						{
                            ListViewItem lvItem = new ListViewItem(sIEN);
							lvItem.SubItems.Add(sText);
                            // Column 2 is written as an empty string. The position-3 value sText2
                            // is not used, either here or in the AddToGroupPatientData call.
                            lvItem.SubItems.Add("");
							lvItem.SubItems.Add(sText3);
							lvItem.SubItems.Add(sText4);
							lvItem.SubItems.Add(sText5);
							lvItem.SubItems.Add(sText6);
							lvItem.SubItems.Add(sText7);
							lvItem.SubItems.Add(sText8);
     
							lvwGroupPatients.Items.Add(lvItem);
                            // Each new row is also passed to AddToGroupPatientData with the first
                            // eight values; sText8 goes only into the list view.
                            AddToGroupPatientData(sIEN, sText, "", sText3, sText4, sText5, sText6, sText7);
						}
					}
				}
			}
		}
        /// <summary>
        /// Adds POVs to lvwGroupPatientDataPOV through SearchPOV with the automatic filter off.
        /// </summary>
        private void cmdGroupPatientDataPOVAdd_Click(object sender, System.EventArgs e)
        {
           SearchPOV(false);
        }
        /// <summary>
        /// Multi-select POV search for lvwGroupPatientDataPOV, filtered by the encounter date and
        /// using index BAA*C rather than the B*C of the group POV picker. With bNoShowCaller true,
        /// it also turns on the clsSearch auto-filter, with search text 8 and an upper bound of
        /// 8.301, before the dialog opens.
        /// </summary>
        private void SearchPOV(bool bNoShowCaller)
        {
            clsSearch.bSingle = false;
            clsSearch.nFile = 9002012.2d;
            clsSearch.sIndex = "BAA*C";
            clsSearch.nField1 = .01d;
            clsSearch.nField2 = .02d;
            clsSearch.sSearchListViewHeader1 = "POV";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Narrative";
            clsSearch.nSearchListViewHeader2Width = 250;
            clsSearch.sMostRecentlyUsedFlag = "U";
            clsSearch.sSearchMScreen = "";
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value), " ", 1));
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "POV";
            if(bNoShowCaller)
            {
                // nAutoFilterGreaterThan is not set here. It keeps the last stored value, which
                // this method sets to 0 on each exit.
                clsSearch.bAutoFilter = true;
                clsSearch.sAutoSearchText = "8";
                clsSearch.nAutoFilterLessThan = 8.301d;
            }
            OpenDialog(new frmSearch());
            clsSearch.sSearchDate = "";
            if (clsSearch.bItemSelected)
            {
                foreach (string sItem in clsSearch.sSearchItemSelectedArray)
                {
                    bool bExists = false;
                    // An empty entry ends the method at once. Rows added so far stay and the
                    // auto-filter fields are reset as at the normal exit, but the header check
                    // below is skipped.
                    if (string.IsNullOrEmpty(sItem))
                    {
                        clsSearch.bAutoFilter = false;
                        clsSearch.nAutoFilterGreaterThan = 0d;
                        clsSearch.nAutoFilterLessThan = 0d;
                        clsSearch.sAutoSearchText = "";
                        bNoShowCaller = false;
                        return;
                        
                    }
                    else
                    {
                        string sIEN = M.Piece(sItem, "~", 1);
                        string sText = M.Piece(sItem, "~", 2);
                        string sText2 = M.Piece(sItem, "~", 3);
                        foreach (ListViewItem item in lvwGroupPatientDataPOV.Items)
                        {
                            // POV rows are matched on the IEN in column 0.
                            if (item.Text == sIEN)
                                bExists = true;
                        }
                        if (!bExists)
                        {
                            ListViewItem lvItem = new ListViewItem(sIEN);
                            lvItem.SubItems.Add(sText);
                            lvItem.SubItems.Add(sText2);
                            lvwGroupPatientDataPOV.Items.Add(lvItem);
                        }
                    }
                }
                //
                if (lvwGroupPatientDataPOV.Columns.Count == 0)
                {
                    // LoadGroupPatPOVHeader is called only while the list has no columns, so later
                    // searches do not call it again.
                    LoadGroupPatPOVHeader();
                }
            }
            // The auto-filter fields are reset after every search, so the next handler that uses
            // clsSearch does not inherit them.
            clsSearch.bAutoFilter = false;
            clsSearch.nAutoFilterGreaterThan = 0d;
            clsSearch.nAutoFilterLessThan = 0d;
            clsSearch.sAutoSearchText = "";
            bNoShowCaller = false;
        }   //void SearchPOV()
        //
        private void PatientDataCPTCodesAdd_Click(object sender, System.EventArgs e)
        {
            // Per-patient CPT picker. It uses the same setup, parsing and subitem-1 duplicate
            // check as cmdGroupAddCPT_Click, but adds rows to PatientDataCPTCodes and asks no
            // confirmation first.
            clsCptSelector.bSingle = false;
            clsCptSelector.nFile = 81d;
            clsCptSelector.sIndex = "B*BA*C*D";
            clsCptSelector.nField1 = .01d;
            clsCptSelector.nField2 = 2d;
            clsCptSelector.sSearchListViewHeader1 = "CPT Code";
            clsCptSelector.nSearchListViewHeader1Width = 100;
            clsCptSelector.sSearchListViewHeader2 = "Description";
            clsCptSelector.nSearchListViewHeader2Width = 200;
            clsCptSelector.sMostRecentlyUsedFlag = "U";
            clsCptSelector.sSearchMScreen = "I '$P($G(*(0)),U,5)";
            // limit to those CPT codes active for the encounter date
            clsCptSelector.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpGroupEncDt.Value), " ", 1));
            clsCptSelector.sPatientRelated = "";
            clsCptSelector.nEntry = clsPatient.nPatIEN;
            clsCptSelector.sSearchTitle = "CPT Code";
            clsCptSelector.nAutoSortColumn = 1;
            OpenDialog(new cptSelector());
            // Reset right after the dialog, so selector searches that leave sSearchDate unset are
            // not filtered by this encounter date.
            clsCptSelector.sSearchDate = "";
            if (clsCptSelector.bItemSelected)
            {
                foreach (string sItem in clsCptSelector.sSearchItemSelectedArray)
                {
                    bool bExists = false;
                    if (string.IsNullOrEmpty(sItem)) break;
                    string sIEN = M.Piece(sItem, "~", 1);
                    string sText = M.Piece(sItem, "~", 2);
                    string sText2 = M.Piece(sItem, "~", 3);
                    string sText3 = M.Piece(sItem, "~", 4);
                    string sText4 = M.Piece(sItem, "~", 5);
                    string sText5 = M.Piece(sItem, "~", 6);
                    string sText6 = M.Piece(sItem, "~", 7);
                    string sText7 = M.Piece(sItem, "~", 8);
                    foreach (ListViewItem item in PatientDataCPTCodes.Items)
                    {
                        if (item.SubItems[1].Text == sText) bExists = true;
                    }
                    if (!bExists)
                    {
                        ListViewItem lvItem = new ListViewItem(sIEN);
                        lvItem.SubItems.Add(sText);
                        lvItem.SubItems.Add(sText2);
                        lvItem.SubItems.Add(sText3);
                        lvItem.SubItems.Add(sText4);
                        lvItem.SubItems.Add(sText5);
                        lvItem.SubItems.Add(sText6);
                        lvItem.SubItems.Add(sText7);
                        PatientDataCPTCodes.Items.Add(lvItem);
                    }
                }
            }
        }   //end PatientDataCPTCodesAdd_Click()
    }
}
