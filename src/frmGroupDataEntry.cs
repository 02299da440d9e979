using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using GalvoZa.BMXNet;
using System.Security.Cryptography;

namespace GalvoZa.BehavioralHealthC
{
	/// <summary>
	/// Description of frmGroupDataEntry.
	/// </summary>
	public partial class frmGroupDataEntry : Form
	{	
		#region LoadColumnHeaders

		/// <summary>
		/// Load column headers
		/// </summary>
		private void LoadColumnHeaders() 
		{
			// Clear column headers and remove all columns currently in lvwGroupPP
			lvwGroupPP.Columns.Clear();

			// Add columns to lvwGroupPP
			lvwGroupPP.Columns.Add("BMXIEN", 0);
			lvwGroupPP.Columns.Add("Provider", 225);
			lvwGroupPP.Columns.Add("", 0);
		
			lvwGroupClinic.Columns.Clear();
				                                      
			// Add columns to lvwGroupClinic
			lvwGroupClinic.Columns.Add("BMXIEN", 0);
			lvwGroupClinic.Columns.Add("Clinic", 225);
			lvwGroupClinic.Columns.Add("", 0);
		
			lvwGroupTypeofContact.Columns.Clear();
				                                      
			// Add columns to lvwGroupTypeofContact
			lvwGroupTypeofContact.Columns.Add("BMXIEN", 0);
			lvwGroupTypeofContact.Columns.Add("Type of Contact", 225);
			lvwGroupTypeofContact.Columns.Add("", 0);
		
			lvwGroupEncLoc.Columns.Clear();
				                                      
			// Add columns to lvwEncLoc
			lvwGroupEncLoc.Columns.Add("BMXIEN", 0);
			lvwGroupEncLoc.Columns.Add("Location", 225);
			lvwGroupEncLoc.Columns.Add("", 0);

			lvwGroupCommServ.Columns.Clear();
				                                      
			// Add columns to lvwGroupCommServ
			lvwGroupCommServ.Columns.Add("BMXIEN", 0);
			lvwGroupCommServ.Columns.Add("Community", 225);
			lvwGroupCommServ.Columns.Add("", 0);

			lvwGroupActivity.Columns.Clear();
                                      
			// Add columns to lvwActivity
			lvwGroupActivity.Columns.Add("BMXIEN", 0);
			lvwGroupActivity.Columns.Add("Activity", 225);
			lvwGroupActivity.Columns.Add("Activity Code", 0);

			// Create column headers for secondary providers list view
			lvwGroupSecondaryProviders.Columns.Clear();
			lvwGroupSecondaryProviders.Columns.Add("BMXIEN", 0);
			lvwGroupSecondaryProviders.Columns.Add("Provider", 350);
			lvwGroupSecondaryProviders.Columns.Add("", 0);
                                   
			// Create column headers for diagnosis list view
			lvwGroupPOV.Columns.Clear();
			lvwGroupPOV.Columns.Add("BMXIEN", 0);
			lvwGroupPOV.Columns.Add("Code", 75);
			lvwGroupPOV.Columns.Add("Narrative", 350);

			// Create column headers for CPT list view
			lvwGroupCPT.Columns.Clear();
			lvwGroupCPT.Columns.Add("BMXIEN", 0);
			lvwGroupCPT.Columns.Add("Code", 100);
			lvwGroupCPT.Columns.Add("Narrative", 300);
			lvwGroupCPT.Columns.Add("Quantity", 50);
			lvwGroupCPT.Columns.Add("Mod1IEN", 0);
			lvwGroupCPT.Columns.Add("Mod 1", 75);
			lvwGroupCPT.Columns.Add("Mod2IEN", 0);
			lvwGroupCPT.Columns.Add("Mod 2", 75);
		
			// Create column headers for patient list view
			lvwGroupPatients.Columns.Clear();
			// Add columns to lvwGroupPatients
			lvwGroupPatients.Columns.Add("BMXIEN", 0);
			lvwGroupPatients.Columns.Add("Patient IEN", 0);
			lvwGroupPatients.Columns.Add("AMHREC", 0);
			lvwGroupPatients.Columns.Add("Patient Name", 225);
			lvwGroupPatients.Columns.Add("Sex", 50);
			lvwGroupPatients.Columns.Add("Age", 50);
			lvwGroupPatients.Columns.Add("DOB", 125);
			lvwGroupPatients.Columns.Add("Chart", 100);
			lvwGroupPatients.Columns.Add("DOD", 0);

			// Create column headers for Patient POV list view
			lvwGroupPatientDataPOV.Columns.Clear();
			lvwGroupPatientDataPOV.Columns.Add("BMXIEN", 0);
			lvwGroupPatientDataPOV.Columns.Add("Code", 75);
			lvwGroupPatientDataPOV.Columns.Add("Narrative", 350);

			// Create column headers for Patient CPT list view
			PatientDataCPTCodes.Columns.Clear();
			PatientDataCPTCodes.Columns.Add("BMXIEN", 0);
			PatientDataCPTCodes.Columns.Add("Code", 100);
			PatientDataCPTCodes.Columns.Add("Narrative", 300);
			PatientDataCPTCodes.Columns.Add("Quantity", 50);
			PatientDataCPTCodes.Columns.Add("Mod1IEN", 0);
			PatientDataCPTCodes.Columns.Add("Mod 1", 75);
			PatientDataCPTCodes.Columns.Add("Mod2IEN", 0);
			PatientDataCPTCodes.Columns.Add("Mod 2", 75);

			// Create column headers for group education topics
			lvwGroupEduTopic.Columns.Clear();
			lvwGroupEduTopic.Columns.Add("BMXIEN", 0);
			lvwGroupEduTopic.Columns.Add("Education Topic", 275);
			lvwGroupEduTopic.Columns.Add("", 0);

			// Create column headers for CPT for group education topics
			lvwGroupEduCPT.Columns.Clear();
			lvwGroupEduCPT.Columns.Add("BMXIEN", 0);
			lvwGroupEduCPT.Columns.Add("CPT", 100);
			lvwGroupEduCPT.Columns.Add("", 0);
		
			lvwGroupEduProvider.Columns.Clear();
				                                      
			// Add columns to lvwGroupEduProvider
			lvwGroupEduProvider.Columns.Add("BMXIEN", 0);
			lvwGroupEduProvider.Columns.Add("Provider", 175);
			lvwGroupEduProvider.Columns.Add("", 0);

		} // End of LoadColumnHeaders
		
		#endregion

		#region LoadTables
		private void LoadTables() 
		{
			// Load Table: Program
			LoadProgramTable("9002011", ".02");

			// Load Table: Education Level of Understanding
			LoadLevelOfUnderstandingTable("9002011.6771", ".06");

			// Load Table: Education Status
			LoadEducationStatusTable("9002011.6771", ".08");

		} // End of LoadTables

		#region LoadProgramTable
		/// <summary>
		/// Load program table cbProgram 
		/// </summary>
		private void LoadProgramTable(string sFile, string sField) 
		{    
			ru.GetSetOfCodes(cbGroupProgram, sFile, sField); 

		} // End of LoadProgramTable
		#endregion

		#region LoadLevelOfUnderstandingTable
		/// <summary>
		/// Load level of understanding table cbGroupEduLevelofUnderstanding
		/// </summary>
		private void LoadLevelOfUnderstandingTable(string sFile, string sField) 
		{    
			ru.GetSetOfCodes(cbGroupEduLevelofUnderstanding, sFile, sField); 
			// Default to GROUP-NO ASSESSMENT
			cbGroupEduLevelofUnderstanding.Text = "GROUP-NO ASSESSMENT";

		} // End of LoadLevelOfUnderstandingTable
		#endregion

		#region LoadEducationStatusTable
		/// <summary>
		/// Load status table cbGroupEduStatus 
		/// </summary>
		private void LoadEducationStatusTable(string sFile, string sField) 
		{    
			ru.GetSetOfCodes(cbGroupEduStatus, sFile, sField); 

		} // End of LoadEducationStatusTable
		#endregion

		#endregion

		#region CheckDsmV
		/// <summary>
		/// Ask the server for the DSM setting of the given value and store it in DSM.
		/// </summary>
		private void CheckDsmV(int nValue) 
		{
			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG CHECK DSM^" + nValue;
			string sTable = "Dsm";
			string sFile = "Generic";

			try 
			{
				// Retrieve DataTable Dsm from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtDsm = clsSystemVariables.dsDataSet.Tables[sTable];

				foreach (DataRow row in dtDsm.Rows) 
				{
					foreach (DataColumn col in dtDsm.Columns) 
					{
						if (col.ColumnName == "DSM") 
						{
							// When several rows are returned, the last row's DSM value wins. An
							// empty table leaves DSM unchanged, and a non-numeric value is
							// reported through GenericError.
							DSM = Convert.ToInt32(row[col]);
						}

					} // End of foreach (DataColumn col in dtDsm.Columns) 

				} // End of foreach (DataRow row in dtDsm.Rows) 

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of CheckDsmV
		#endregion

		#region ClearGroupEncounterInformation

		/// <summary>
		/// Clear group encounter information listviews, comboboxes, textbox, checkbox and 
		/// combobox.
		/// </summary>
		private void ClearGroupEncounterInformation() 
		{
			// Clear listview lvwGroupPP
			lvwGroupPP.Items.Clear();

			// Clear combobox cbProgram
			cbGroupProgram.Text = "";

			// Clear textbox txtGroupName
			txtGroupName.Text = "";

			// Clear listview lvwGroupClinic
			lvwGroupClinic.Items.Clear();

			// Clear listview lvwGroupTypeofContact
			lvwGroupTypeofContact.Items.Clear();

			// Clear listview lvwGroupEncLoc
			lvwGroupEncLoc.Items.Clear();

			// Clear datetime picker dtpGroupEncDt
			dtpGroupEncDt.Value = DateTime.Now;

			// Clear listview lvwGroupCommServ
			lvwGroupCommServ.Items.Clear();

			// Clear listview lvwGroupActivity
			lvwGroupActivity.Items.Clear();
			txtGroupActivityTime.Text = "";

		} // End of ClearGroupEncounterInformation
		#endregion

		#region ClearGroupData

		/// <summary>
		/// Clear group data listviews and textboxs.
		/// </summary>
		private void ClearGroupData() 
		{
			// Clear textbox txtChiefComplaint
			txtChiefComplaint.Text = "";

			// Clear listview lvwGroupSecondaryProviders
			lvwGroupSecondaryProviders.Items.Clear();

			// Clear listview lvwGroupPOV
			lvwGroupPOV.Items.Clear();

			//Clear rtb - rtbSOAP
			rtbSOAP.Text = "";

			// Clear listview lvwGroupCPT
			lvwGroupCPT.Items.Clear();

		} // End of ClearGroupData
		#endregion

		#region ClearGroupEducationTopics

		/// <summary>
		/// Clear group education topics and all controls in the group education topics tab.
		/// </summary>
		private void ClearGroupEducationTopics() 
		{
			// Clear listview lvwGroupEducation
			lvwGroupEducation.Items.Clear();

			// Clear listview lvwGroupEduTopic
			lvwGroupEduTopic.Items.Clear();

			// Clear education goal textbox
			txtGroupEduGoal.Text = "";

			// Clear time spent textbox
			txtGroupEduTime.Text = "";

			// Clear level of understanding textbox
			cbGroupEduLevelofUnderstanding.Text = "";

			// Clear comment textbox
			txtGroupEduComment.Text = "";

			// Clear ListView lvwGroupEduCPT
			lvwGroupEduCPT.Items.Clear();

			// Clear comboboxdocument cbGroupEduStatus
			cbGroupEduStatus.Text = ""; 
															   
			// Clear listview lvwEduProvider
			lvwGroupEduProvider.Items.Clear();

		} // End of ClearGroupEducationTopics

		private void ClearGroupEducationTopic() 
		{
			// Clear listview lvwGroupEduTopic
			lvwGroupEduTopic.Items.Clear();

			// Clear education goal textbox
			txtGroupEduGoal.Text = "";

			// Clear time spent textbox
			txtGroupEduTime.Text = "";

			// Clear level of understanding textbox
			cbGroupEduLevelofUnderstanding.Text = "";

			// Clear comment textbox
			txtGroupEduComment.Text = "";

			// Clear ListView lvwGroupEduCPT
			lvwGroupEduCPT.Items.Clear();

			// Clear comboboxdocument cbGroupEduStatus
			cbGroupEduStatus.Text = ""; 
															   
			// Clear listview lvwEduProvider
			lvwGroupEduProvider.Items.Clear();

		} // End of ClearGroupEducationTopic

		#endregion

		#region ClearGroupPatients

		private void ClearGroupPatients() 
		{
			// Clear patient data search item selected array
			System.Array.Clear(clsPatientMultiple.sSearchItemSelectedArray, 0, 999);

			// Clear list view lvwGroupPatients
			lvwGroupPatients.Items.Clear();
                                      
		} // End of ClearGroupPatients
		#endregion

		#region ClearGroupPatientData

		/// <summary>
		/// Clear group patient data listviews and textboxs.
		/// </summary>
		private void ClearGroupPatientData() 
		{
			// Clear patients selected listview
			lvwGroupPatientDataPat.Items.Clear();

			// Clear patient diagnosis listview
			lvwGroupPatientDataPOV.Items.Clear();

			//Clear comment field
			rtbGroupPatientDataSOAP.Text = "";

			//Clear rtbGroupPatientData - rtbGroupPatientDataComment
			rtbGroupPatientDataComment.Text = "";

			// Clear listview PatientDataCPTCodes
			PatientDataCPTCodes.Items.Clear();

		} // End of ClearGroupPatientData
		#endregion

		#region GetGroupDataEntryForm

		/// <summary>
		/// Retrieve data to populate data form
		/// </summary>
		public void GetGroupDataEntryForm(string sli) 
		{

			// The load start time goes into shared state before any server call is made.
			clsSystemVariables.dTimer = System.DateTime.Now;

			//// Initialize Class Variables
			InitializeClasses();

			// Clear data form area before populating
			ClearForm();

			// Load tables
			LoadTables();

			// Get Encounter information
			GetGroupEncounterInformation(sli);

			// Get group sec Provider, POV, SOAP, CPT
			GetGroupData(sli);

			// Get group patients
			GetGroupPatients(sli);

			// Get group education topics and cpt codes
			if (!clsGroupDataEntry.bDuplicate)
			{
				// In duplicate mode the saved education and per-patient data are not loaded.
				// Patients keep the group data copied in AddToGroupPatientData.
				GetGroupEducation(sli);

				// Get Individual Patient POV, SOAP, CPT
				GetGroupPatientData(sli);
			}

		} // End of GetGroupDataEntryForm
		#endregion

		#region GetGroupEncounterInformation
		/// <summary>
		/// Get Group Encounter Information
		/// </summary>
		private void GetGroupEncounterInformation(string sl) 
		{

			// Variables
			string sBIEN;
			string sPrimaryProvider;
			string sProgram;
			string sGroupName;
			string sClinic;
			string sTypeofContact;
			string sEncounterLocation;
			string sEncounterDate;
			string sCommofService;
			string sActivity;
			string sActivityTime;
			ListViewItem lvwItem;
		
			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP INFORMATION^" + sl;
			string sTable = "GroupEncounterInformation";
			string sFile = "Generic";

			try 
			{
			
				// Pass sl into BMXMainRoutine, retrieve DataTable GroupEncounterInformation from
				// Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupEncounterInformation = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupEncounterInformation.Rows) 
				{
					foreach (DataColumn col in dtGroupEncounterInformation.Columns) 
					{

						if (col.ColumnName == "BMXIEN")
						{
							sBIEN = Convert.ToString(row[col]);
						
						}
						else if (col.ColumnName == "PrimaryProvider") //Provider~PrimaryProvider 
						{
							sPrimaryProvider = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sPrimaryProvider))
							{
								// PrimaryProvider is "IEN~Name". The IEN goes in the hidden BMXIEN
								// column and the name in the visible one.
								lvwItem = new ListViewItem(ru.GetPiece(sPrimaryProvider, "~", 1));  // IEN
								lvwItem.SubItems.Add(ru.GetPiece(sPrimaryProvider, "~", 2));  // Name
								lvwGroupPP.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "Program") // Program
						{
							sProgram = Convert.ToString(row[col]);
							cbGroupProgram.Text = sProgram;
						}
						else if (col.ColumnName == "GroupName") // GroupName
						{
							sGroupName = Convert.ToString(row[col]);
							txtGroupName.Text = sGroupName;
						}
						else if (col.ColumnName == "Clinic") // Clinic~PrimaryClinic
						{
							sClinic = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sClinic))
							{
								lvwItem = new ListViewItem(ru.GetPiece(sClinic, "~", 1));
								lvwItem.SubItems.Add(ru.GetPiece(sClinic, "~", 2));
								lvwGroupClinic.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "TypeofContact") // TypeofContact~TypeofContact
						{
							sTypeofContact = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sTypeofContact))
							{
								lvwItem = new ListViewItem(ru.GetPiece(sTypeofContact, "~", 1));
								lvwItem.SubItems.Add(ru.GetPiece(sTypeofContact, "~", 2));
								lvwGroupTypeofContact.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "EncounterLocation") // EncounterLocation~EncounterLocation
						{
							sEncounterLocation = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sEncounterLocation))
							{
								lvwItem = new ListViewItem(ru.GetPiece(sEncounterLocation, "~", 1));
								lvwItem.SubItems.Add(ru.GetPiece(sEncounterLocation, "~", 2));
								lvwGroupEncLoc.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "EncounterDate") // Year,Month,Day,Hour,Minute
						{
							// Encounter date and time
							sEncounterDate = Convert.ToString(row[col]);
							// EncounterDate arrives as "Year,Month,Day,Hour,Minute". For example,
							// "2020,3,15,14,30" gives 15 March 14:30:00. A missing or non-numeric
							// piece throws, and the remaining columns of the row are not read.
							int nY = Convert.ToInt32(M.Piece(sEncounterDate, ",", 1));
							int nM = Convert.ToInt32(M.Piece(sEncounterDate, ",", 2));
							int nD = Convert.ToInt32(M.Piece(sEncounterDate, ",", 3));
							int nH = Convert.ToInt32(M.Piece(sEncounterDate, ",", 4));
							int nMin = Convert.ToInt32(M.Piece(sEncounterDate, ",", 5));
							dtpGroupEncDt.Value = new DateTime(nY,nM,nD,nH,nMin,0);
						}
						else if (col.ColumnName == "ArrivalTime") // ArrivalTime
						{
							// Encounter arrival time is not displayed
						}
						else if (col.ColumnName == "CommofService") //CommonServiceIEN~Description 
						{
							sCommofService = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sCommofService))
							{
								lvwItem = new ListViewItem(ru.GetPiece(sCommofService, "~", 1));  // CommunityIEN
								lvwItem.SubItems.Add(ru.GetPiece(sCommofService, "~", 2));  // Name
								lvwGroupCommServ.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "Activity") // Activity~Activity~ActivityCode
						{
							sActivity = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sActivity))
							{
								// Activity carries a third piece, the activity code, but only the
								// first two pieces are shown. The Activity Code column stays
								// empty.
								lvwItem = new ListViewItem(ru.GetPiece(sActivity, "~", 1));
								lvwItem.SubItems.Add(ru.GetPiece(sActivity, "~", 2));
								lvwGroupActivity.Items.Add(lvwItem);
							}
						}
						else if (col.ColumnName == "ActivityTime") // ActivityTime
						{
							sActivityTime = Convert.ToString(row[col]);
							txtGroupActivityTime.Text = sActivityTime;
						}
						else if (col.ColumnName == "ChiefComplaint")  // ChiefComplaint
						{
							//Variables
							var sChiefComplaint = "";
							// The chief complaint arrives with the encounter information, even
							// though ClearGroupData is what clears this textbox.
							sChiefComplaint = row[col.ColumnName].ToString();							
							txtChiefComplaint.Text = sChiefComplaint;
						}

					} // End of foreach (DataColumn col in dtGroupEncounterInformation.Columns) 

				} // End of foreach (DataRow row in dtGroupEncounterInformation.Rows) 
			
			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupEncounterInformation
		#endregion

		#region GetGroupData
		/// <summary>
		/// Get group secondary providers, POV, SOAP and CPT
		/// </summary>
		private void GetGroupData(string sl) 
		{

			// Get Group Sec Providers
			GetGroupSecondaryProviders(sl);

			// Get Group POV
			GetGroupPOV(sl);
		
			// Get SOAP
			GetGroupSOAP(sl);

			// Get CPT
			GetGroupCPT(sl);

		} // End of GetGroupData
		#endregion

		#region GetGroupSecondaryProviders			
		/// <summary>
		/// Get SecondaryProviders.
		/// </summary>
		private void GetGroupSecondaryProviders(string l) 
		{
		
			// Variables
			string sBIEN = "";
			string sProvider = "";
			ListViewItem lvwItem;

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP SEC PROVIDERS^" + l;
			string sTable = "GroupSecondaryProviders";
			string sFile = "Generic";

			try
			{
			
				// Pass sVisitIEN into BMXMainRoutine, retrieve DataTable
				// GroupSecondaryProviders from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupSecondaryProviders = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupSecondaryProviders.Rows) 
				{
					foreach (DataColumn col in dtGroupSecondaryProviders.Columns) 
					{
						if (col.ColumnName == "BMXIEN") 
						{
							sBIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Provider") 
						{
							sProvider = Convert.ToString(row[col]);
						}

					} // End of foreach (DataColumn col in dtGroupSecondaryProviders.Columns) 

					// Add bien and secondary provider IEN and Name to
					// lvwGpSecProviders
					lvwItem = new ListViewItem(sBIEN);
					// The locals are not reset between rows. A row missing a column reuses the
					// value from the previous row.
					lvwItem.SubItems.Add(sProvider);
					lvwGroupSecondaryProviders.Items.Add(lvwItem);

				} // End of foreach (DataRow row in dtGroupSecondaryProviders.Rows) 

	
				// Check listview column headers are visible
				if (lvwGroupSecondaryProviders.Columns.Count == 0) 
				{
					lvwGroupSecondaryProviders.Columns.Clear();
					lvwGroupSecondaryProviders.Columns.Add("BMXIEN", 0);
					lvwGroupSecondaryProviders.Columns.Add("Provider", 300);
				} // End of if (

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupSecondaryProviders
		#endregion

		#region GetGroupPOV
		/// <summary>
		/// Get PointsOfConcern.
		/// </summary>
		private void GetGroupPOV(string l) 
		{
			// Variables
			string sBIEN = "";
			string sCode = "";
			string sNarrative = "";
			string sDup = "0";
			ListViewItem lvwItem;

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			if (clsGroupDataEntry.bDuplicate) 
			{
				sDup = "1";
			}
			
			// The duplicate flag is sent after "|" as "1" or "0", so the server can return POVs
			// suited to a duplicated group.
			var sInput = "AMHG GET GROUP POV^" + l + "|" + sDup;
			var sTable = "GroupPOV";
			var sFile = "Generic";

			try
			{
			
				// Pass sVisitIEN into BMXMainRoutine, retrieve DataTable GroupPOV
				// from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupPOV = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupPOV.Rows) 
				{
					foreach (DataColumn col in dtGroupPOV.Columns) 
					{
						if (col.ColumnName == "BMXIEN") 
						{
							sBIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Code") 
						{
							sCode = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Narrative") 
						{
							sNarrative = Convert.ToString(row[col]);
						}

					} // End of foreach (DataColumn col in dtGroupPOV.Columns) 

					// Add diagnosis items to list view lvwPOV
					// Add IEN, code, and diagnosis to list views
					lvwItem = new ListViewItem(sBIEN);
					lvwItem.SubItems.Add(sCode);
					lvwItem.SubItems.Add(sNarrative);
					lvwGroupPOV.Items.Add(lvwItem);
				
				} // End of foreach (DataRow row in dtGroupPOV.Rows) 

				// Check listview column headers are visible
				if (lvwGroupPOV.Columns.Count == 0) 
				{
					lvwGroupPOV.Columns.Clear();
					lvwGroupPOV.Columns.Add("BMXIEN", 0);
					lvwGroupPOV.Columns.Add("Code", 75);
					lvwGroupPOV.Columns.Add("Narrative", 500);
				} // End of if (

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupPOV
		#endregion

		#region GetGroupSOAP
		/// <summary>
		/// Get ProgressNotes.
		/// </summary>
		private void GetGroupSOAP(string l) 
		{
		
			// Variables
			string sSOAP = "";
			
			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP SOAP^" + l;
			string sTable = "GroupSoap";
			string sFile = "Generic";

			try
			{
			
				// Pass sVisitIEN into BMXMainRoutine, retrieve DataTable GroupSoap
				// from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupSoap = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupSoap.Rows) 
				{
					foreach (DataColumn col in dtGroupSoap.Columns) 
					{
						if (col.ColumnName == "Soap") 
						{
							sSOAP = Convert.ToString(row[col]);
							if (!string.IsNullOrEmpty(sSOAP))
							{
								// Each Soap row is appended in the order the server returns it,
								// with no separator added between rows.
								rtbSOAP.Text = rtbSOAP.Text + sSOAP;
							}
						}

					} // End of foreach (DataColumn col in dtGroupSoap.Columns) 
				
				} // End of foreach (DataRow row in dtGroupSoap.Rows) 

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupSOAP
		#endregion

		#region GetGroupCPT
		/// <summary>
		/// Get CPT.
		/// </summary>
		private void GetGroupCPT(string sVisitIEN) 
		{

			// Variables
			string sBIEN = "";
			string sCode = "";
			string sNarrative = "";
			string sQty = "";
			string sMod1 = "";
			string sMod1IEN = "";
			string sMod2 = "";
			string sMod2IEN = "";
			string sDup = "0";
			ListViewItem lvwItem;

			if (clsGroupDataEntry.bDuplicate) 
			{
				sDup = "1";
			}

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP CPT^" + sVisitIEN + "|" + sDup;
			string sTable = "GroupCPTCode";
			string sFile = "Generic";

			try
			{
			
				// Pass sVisitIEN into BMXMainRoutine, retrieve DataTable GroupCPTCode
				// from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupCPTCode = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupCPTCode.Rows) 
				{
					foreach (DataColumn col in dtGroupCPTCode.Columns) 
					{
						if (col.ColumnName == "BMXIEN") 
						{
							sBIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Code") 
						{
							sCode = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Narrative") 
						{
							sNarrative = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Quantity") 
						{
							sQty = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Mod1IEN") 
						{
							sMod1IEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Mod1") 
						{
							sMod1 = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Mod2IEN") 
						{
							sMod2IEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Mod2") 
						{
							sMod2 = Convert.ToString(row[col]);
						}

					} // End of foreach (DataColumn col in dtGroupCPTCode.Columns) 

					// Add CPT codes to list view lvwGroupCPT
					lvwItem = new ListViewItem(sBIEN);
					lvwItem.SubItems.Add(sCode);
					lvwItem.SubItems.Add(sNarrative);
					lvwItem.SubItems.Add(sQty);
					lvwItem.SubItems.Add(sMod1IEN);
					lvwItem.SubItems.Add(sMod1);
					lvwItem.SubItems.Add(sMod2IEN);
					lvwItem.SubItems.Add(sMod2);
					lvwGroupCPT.Items.Add(lvwItem);
				
				} // End of foreach (DataRow row in dtGroupCPTCode.Rows) 

				// Check listview column headers are visible
				if (lvwGroupCPT.Columns.Count == 0) 
				{
					lvwGroupCPT.Columns.Clear();
					lvwGroupCPT.Columns.Add("BMXIEN", 0);
					lvwGroupCPT.Columns.Add("Code", 75);
					lvwGroupCPT.Columns.Add("Narrative", 500);
					lvwGroupCPT.Columns.Add("Quantity", 50);
					lvwGroupCPT.Columns.Add("Mod1IEN", 0);
					lvwGroupCPT.Columns.Add("Mod 1", 75);
					lvwGroupCPT.Columns.Add("Mod2IEN", 0);
					lvwGroupCPT.Columns.Add("Mod 2", 75);
				} // End of if (

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupCPT
		#endregion

		#region GetGroupEducation
		/// <summary>
		/// Retrieve education from BH EDUCATION TOPICS, BH EDUCATION, BH PROVIDER/EDUCATION,
		/// BH CPT EDUCATION.
		/// </summary>
		private void GetGroupEducation(string l) 
		{
		
			// Variables
			string sBIEN = "";
			string sTopic = "";
			string sTimeSpent = "";
			string sLevelOfUnderstanding = "";
			string sComment = "";
			string sGoalAchieved = "";
			string sCPT = "";
			string sStatus = "";
			string sProvider = "";
			ListViewItem lvwItem;

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP EDU^" + l;
			string sTable = "GroupEducationTopicsDataEntry";
			string sFile = "Generic";

			try
			{
			
				// Pass sVisitIEN into BMXMainRoutine, retrieve DataTable GroupEducation from
				// Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupEducationTopicsDataEntry = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupEducationTopicsDataEntry.Rows) 
				{
					foreach (DataColumn col in dtGroupEducationTopicsDataEntry.Columns) 
					{
						if (col.ColumnName == "BMXIEN") 
						{
							sBIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "EducationTopic") 
						{
							sTopic = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "TimeSpent") 
						{
							sTimeSpent = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "LevelOfUnderstanding") 
						{
							sLevelOfUnderstanding = Convert.ToString(row[col]);

							// Level of understanding comes back as a code from 1 to 5 and is shown
							// as text. Any other value is shown as received.
							if (sLevelOfUnderstanding == "1")
							{
								 sLevelOfUnderstanding = "Poor";
							}
							else if (sLevelOfUnderstanding == "2")
							{
								 sLevelOfUnderstanding = "Fair";
							}
							else if (sLevelOfUnderstanding == "3")
							{
								 sLevelOfUnderstanding = "Good";
							}
							else if (sLevelOfUnderstanding == "4")
							{
								 sLevelOfUnderstanding = "Group No Assessment";
							}
							else if (sLevelOfUnderstanding == "5")
							{
								 sLevelOfUnderstanding = "Refused";
							}

						}
						else if (col.ColumnName == "Comment") 
						{
							sComment = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Goal") 
						{
							sGoalAchieved = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "CPT") 
						{
							sCPT = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Status") 
						{
							sStatus = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Provider") 
						{
							sProvider = Convert.ToString(row[col]);
						}

					} // End of foreach (DataColumn col in dtGroupEducation.Columns) 

					// Add education topics to list view lvwGroupEducation
					lvwItem = new ListViewItem(sBIEN);
					lvwItem.SubItems.Add(sTopic);
					lvwItem.SubItems.Add(sTimeSpent);
					lvwItem.SubItems.Add(sLevelOfUnderstanding);
					lvwItem.SubItems.Add(sComment);
					lvwItem.SubItems.Add(sCPT);
					lvwItem.SubItems.Add(sStatus);
					lvwItem.SubItems.Add(sGoalAchieved);
					lvwItem.SubItems.Add(sProvider);
					lvwGroupEducation.Items.Add(lvwItem);
				
				} // End of foreach (DataRow row in dtGroupEducation.Rows) 

				// Check listview column headers are visible
				if (lvwGroupEducation.Columns.Count == 0) 
				{
					lvwGroupEducation.Columns.Clear();
					lvwGroupEducation.Columns.Add("BMXIEN", 0);
					lvwGroupEducation.Columns.Add("Education Topic", 300);
					lvwGroupEducation.Columns.Add("Time Spent", 80);
					lvwGroupEducation.Columns.Add("Level Of Understanding", 125);
					lvwGroupEducation.Columns.Add("Comment", 500);
					lvwGroupEducation.Columns.Add("CPT", 0);
					lvwGroupEducation.Columns.Add("Status", 0);
					lvwGroupEducation.Columns.Add("Goal", 0);
					lvwGroupEducation.Columns.Add("Provider", 0);
				} // End of if (

			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupEducation
		#endregion

		#region GetGroupPatients
		private void GetGroupPatients(string l) 
		{
			//GET GROUP PATIENTS
			//Returns list of patients with Bien,Pat_IEN,Visit_IEN,Name DOB,HRN
			// Variables
			string sBIEN = "";
			string sPatIEN = "";
			string sAIEN = "";
			string sPName = "";
			string sSex = "";
			string sAge = "";
			string sDOB = "";
			string sChart = "";
			string sDOD = "";
			ListViewItem lvwItem;

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET GROUP PATIENTS^" + l;
			string sTable = "GroupPatients";
			string sFile = "Generic";

			try
			{
			
				// Call GET GROUP PATIENTS, retrieve DataTable GroupPatients
				// from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Declare DataTable and point it to the DataTable
				DataTable dtGroupPatients = clsSystemVariables.dsDataSet.Tables[sTable];

				// Populate each of the controls
				foreach (DataRow row in dtGroupPatients.Rows) 
				{
					foreach (DataColumn col in dtGroupPatients.Columns) 
					{
						if (col.ColumnName == "BMXIEN") 
						{
							sBIEN = Convert.ToString(row[col]);
						}	
						else if (col.ColumnName == "PatientIEN") 
						{
							sPatIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "AMHREC") 
						{
							sAIEN = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "PatientName") 
						{
							sPName = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Sex") 
						{
							sSex = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Age") 
						{
							sAge = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "DOB") 
						{
							sDOB = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "Chart") 
						{
							sChart = Convert.ToString(row[col]);
						}
						else if (col.ColumnName == "DOD") 
						{
							sDOD = Convert.ToString(row[col]);
						}

					} // End of foreach (DataColumn col in dtGroupPatients.Columns) 

					// In duplicate mode, patients with a date of death are skipped entirely. They
					// get neither a list row nor copied data.
					if (clsGroupDataEntry.bDuplicate) 
					{
						// Don't add patients that have a DOD
						if (string.IsNullOrEmpty(sDOD))
						{

							// Assign values
							lvwItem = new ListViewItem(sBIEN);
							lvwItem.SubItems.Add(sPatIEN);
							lvwItem.SubItems.Add(sAIEN);
							lvwItem.SubItems.Add(sPName);
							lvwItem.SubItems.Add(sSex);
							lvwItem.SubItems.Add(sAge);
							lvwItem.SubItems.Add(sDOB);
							lvwItem.SubItems.Add(sChart);
							lvwGroupPatients.Items.Add(lvwItem);

							// Add patient to patients selected list
							AddToGroupPatientData(sBIEN,sPatIEN,sAIEN,sPName,sSex,sAge,sDOB,sChart);

						} // End of if (
					}
					else
					{
						// Assign values
						lvwItem = new ListViewItem(sBIEN);
						lvwItem.SubItems.Add(sPatIEN);
						lvwItem.SubItems.Add(sAIEN);
						lvwItem.SubItems.Add(sPName);
						lvwItem.SubItems.Add(sSex);
						lvwItem.SubItems.Add(sAge);
						lvwItem.SubItems.Add(sDOB);
						lvwItem.SubItems.Add(sChart);
						lvwGroupPatients.Items.Add(lvwItem);

						// Add patient to patients selected list
						AddToGroupPatientData(sBIEN,sPatIEN,sAIEN,sPName,sSex,sAge,sDOB,sChart);
					}

				} // End of foreach (DataRow row in dtGroupPatients.Rows) 
		
			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetGroupPatients
		#endregion

		#region AddToGroupPatientData
		private void AddToGroupPatientData(string sBIEN, string sIEN, string sAIEN, string sP, string sS, string sA, string sD, string sC) 
		{
			// The item text is the patient IEN, not sBIEN, so the first column of
			// lvwGroupPatientDataPat repeats the patient IEN. GetGroupPatientData reads that
			// column back as the value it passes to the per-patient calls.
			ListViewItem lvwItem = new ListViewItem(sIEN);
			lvwItem.SubItems.Add(sIEN);	
			lvwItem.SubItems.Add(sAIEN);	
			lvwItem.SubItems.Add(sP);	
			lvwItem.SubItems.Add(sS);	
			lvwItem.SubItems.Add(sA);	
			lvwItem.SubItems.Add(sD);	
			lvwItem.SubItems.Add(sC);	
			// These two empty subitems fill the hidden TIG and Flag columns.
			// GetIndividualTimeInGroup and GetIndividualVisitFlag may later write to them.
			lvwItem.SubItems.Add("");
			lvwItem.SubItems.Add("");
		    lvwGroupPatientDataPat.Items.Add(lvwItem);

			// Check listview column headers are visible
			if (lvwGroupPatientDataPat.Columns.Count == 0) 
			{
				lvwGroupPatientDataPat.Columns.Clear();
				lvwGroupPatientDataPat.Columns.Add("BMXIEN", 0);
				lvwGroupPatientDataPat.Columns.Add("Patient IEN", 0);
				lvwGroupPatientDataPat.Columns.Add("AMHREC", 0);
				lvwGroupPatientDataPat.Columns.Add("Patient Name", 225);
				lvwGroupPatientDataPat.Columns.Add("Sex", 50);
				lvwGroupPatientDataPat.Columns.Add("Age", 50);
				lvwGroupPatientDataPat.Columns.Add("DOB", 125);
				lvwGroupPatientDataPat.Columns.Add("Chart", 100);
				lvwGroupPatientDataPat.Columns.Add("TIG", 0);
				lvwGroupPatientDataPat.Columns.Add("Flag", 0);
			} // End of if (

			// Add POV, SOAP, CPT Code to the be stored per patient			
			int nP = Convert.ToInt32(sIEN);

			// In add mode, copy the group data to the patient
			if (clsSystemVariables.DataMode == "Add") 
			{
				// Add POV unique to the patient
				AddPatientPOV(nP);

				// Add SOAP to the patient
				AddProgressNotes(nP);

				// Add Comment and Next Appointment unique to the patient
				AddCommentNextAppointment(nP);

				// Add unique CPT Code to the patient
				AddPatientCPT(nP);
			}
			// In Edit mode a patient who already has an AMH record keeps the data fetched later by
			// GetGroupPatientData. Only a patient without a record gets a copy of the group data.
			if (clsSystemVariables.DataMode == "Edit") 
			{
				// Only copy the group data when the patient has no AMH record yet
				if (sAIEN == "") 
				{
					AddPatientPOV(nP);
					AddProgressNotes(nP);
					AddCommentNextAppointment(nP);
					AddPatientCPT(nP);
				}
			}
			// This block is separate from the DataMode checks. When both apply, the group data is
			// copied a second time, and each Add method overwrites its array slot with the same
			// values.
			if (clsGroupDataEntry.bDuplicate) 
			{
				AddPatientPOV(nP);
				AddProgressNotes(nP);
				AddCommentNextAppointment(nP);
				AddPatientCPT(nP);
			}

		} // End of AddToGroupPatientData
		#endregion

		#region AddPatientPOV
		/// <summary>
		/// Add Points of Concern unique to the patient and store in the POV array.
		/// </summary>
		private void AddPatientPOV(int nI) 
		{
			string sAllPOV   = "";
			string sPOVCode  = "";
			string sPOVNarr  = "";
			string sComPri   = "";

			// Build all POV selected where fields are separated by ~ and records
			// are separated by *
			foreach (ListViewItem lviPOV in lvwGroupPOV.Items) 
			{
				// See if more records in listview, exit if out
				if (string.IsNullOrEmpty(lviPOV.Text)) 
				{
					// Returning here, rather than continuing, leaves gp.sPOVArray[nI] unassigned
					// for this call. Any earlier value for the patient stays in place, and rows
					// after the first blank one are dropped.
					return;
				} // End of if (

				sPOVCode  = lviPOV.Text;
				sPOVNarr  = lviPOV.SubItems[1].Text;
				// SubItems[2] is the Narrative column set up in LoadColumnHeaders. SubItems[1] is
				// Code, so the names sPOVNarr and sComPri do not match what they hold.
				sComPri = lviPOV.SubItems[2].Text;
				// Each row becomes a record ending in "*" with its fields joined by "~". For
				// example, two rows ("12","F41.1","Anxiety") and ("15","F32.9","Depression") give
				// "12~F41.1~Anxiety*15~F32.9~Depression*". The first field is the item text, which
				// is the BMXIEN column, not the code.
				sAllPOV = sAllPOV + sPOVCode + "~" + sPOVNarr + "~" + sComPri + "*";

			} // End of foreach (ListViewItem 

			// Assign to POV array
			gp.sPOVArray[nI] = sAllPOV;

		} // End of AddPatientPOV
		#endregion

		#region AddPatientCPT
		/// <summary>
		/// Add CPT codes unique to the patient and store in the CPT array
		/// </summary>
		private void AddPatientCPT(int nI) 
		{
			string sAllCPT   = "";
			string sCPTIEN   = "";
			string sCPTCode  = "";
			string sCPTNar   = "";
			string sCPTQty 	= "";
			string sCPTMd1	 = "";
			string sCPTMd2	 = "";
			string sCPTMd1Nm = "";
			string sCPTMd2Nm = "";

			// Build all CPT selected where fields are separated by ~ and records are
			// separated by *
			foreach (ListViewItem lviCPT in lvwGroupCPT.Items) 
			{
				// See if more records in listview, exit if out
				if (string.IsNullOrEmpty(lviCPT.Text)) 
				{
					// As in AddPatientPOV, a blank row ends the method before gp.CPTArray[nI] is
					// assigned.
					return;
				} // End of if (

				sCPTIEN  = lviCPT.Text;
				sCPTCode  = lviCPT.SubItems[1].Text;
				sCPTNar  = lviCPT.SubItems[2].Text;
				sCPTQty  = lviCPT.SubItems[3].Text;
				sCPTMd1  = lviCPT.SubItems[4].Text;
				sCPTMd1Nm  = lviCPT.SubItems[5].Text;
				sCPTMd2  = lviCPT.SubItems[6].Text;
				sCPTMd2Nm = lviCPT.SubItems[7].Text;
				// The eight fields follow the column order of lvwGroupCPT: BMXIEN, Code,
				// Narrative, Quantity, Mod1IEN, Mod 1, Mod2IEN, Mod 2. Reordering those columns
				// changes this record layout.
				sAllCPT = sAllCPT + sCPTIEN + "~" + sCPTCode + "~" + sCPTNar + "~" + sCPTQty + "~" + sCPTMd1 + "~" + sCPTMd1Nm + "~" + sCPTMd2 + "~" + sCPTMd2Nm + "*";

			} // End of foreach (ListViewItem 

			// Assign to CPT array
			gp.CPTArray[nI] = sAllCPT;

		} // End of AddPatientCPT
		#endregion

		#region AddProgressNotes
		/// <summary>
		/// Add the group SOAP note to the patient and 
		/// store in the progress notes array
		/// </summary>
		private void AddProgressNotes(int nI) 
		{
			string sComment  = "";
			sComment = rtbSOAP.Text; 
			
			// Every patient gets the full group SOAP text as it stands when this method runs.
			gp.sProgressNotesArray[nI] = sComment;

		} // End of AddProgressNotes
		#endregion

		#region AddCommentNextAppointment
		/// <summary>
		/// Add unique Comment/NextAppointment to the patient and 
		/// store in the comment array
		/// </summary>
		private void AddCommentNextAppointment(int nI) 
		{
			// Start each patient with an empty comment
			gp.sCommentNextAppointmentArray[nI] = "";

		} // End of AddCommentNextAppointment
		#endregion

		#region GetGroupPatientData
		/// <summary>
		/// Get Group Patient Data from Group Data Sheet.
		/// </summary>
		private void GetGroupPatientData(string l) 
		{
				// Hold the patient IEN as a number
				int nI = 0;
				string sBIEN = "";
				string sPatIEN = "";
				string sAIEN = "";

				// Foreach patient get POV, SOAP, CPT and comments
				foreach (ListViewItem lvi in lvwGroupPatientDataPat.Items) 
				{
					sBIEN = lvi.SubItems[0].Text;
					sPatIEN = lvi.SubItems[1].Text;
					// The result is not used in the rest of the loop. It still throws on a
					// non-numeric IEN, and nothing in this method catches that.
					nI = Convert.ToInt32(sPatIEN);
					sAIEN = lvi.SubItems[2].Text;
					// Skip a patient with no AMH record: in Edit mode his data was copied from the
					// group
					if (string.IsNullOrEmpty(sAIEN)) 
					{
						continue;
					}

					// Get POV
					GetIndividualPatientPOV(sBIEN, sPatIEN, sAIEN);

					// Get SOAP
					GetIndividualPatientSOAP(sBIEN, sPatIEN, sAIEN);

					// Get Comment
					GetIndividualPatientComment(sBIEN, sPatIEN, sAIEN);

					// Get Time in Group (TIG)
					GetIndividualTimeInGroup(sBIEN, sPatIEN, sAIEN);

					// Get Visit Flag
					GetIndividualVisitFlag(sBIEN, sPatIEN, sAIEN);

					// Get CPT
					GetIndividualPatientCPT(sBIEN, sPatIEN, sAIEN);
				
				} // End of foreach patient (ListViewItem lvi in lvwGroupPatientDataPat.Items) 
	
		} // End of GetGroupPatientData
		#endregion

		#region GetIndividualPatientPOV
		/// <summary>
		/// Get POV for an individual patient and store in array[patient IEN]
		/// </summary>
		private void GetIndividualPatientPOV(string sB, string sP, string sA) 
		{

			// Pass XWB Logical Link to GalvoZa.BMXNet BMXMainRoutine
			string sInput = "AMHG GET VISIT AXIS II^" + sA;
			// Use a unique dataset named for the patient IEN
			string sTable = "GroupPatPOV" + sP;
			string sFile = "Generic";

			try 
			{
				// Pass AIEN into BMXMainRoutine, retrieve DataTable GroupPatPOV
				// from Generic
				rd.CheckTable(sInput, sTable, sFile, true);

				// Each patient has a separate dataset and the POV's from
				// that dataset need to be put into the array
				BuildPOVArrayFromTable(sP, sTable);
					
			} // End of try
		
			catch (Exception e) 
			{
				ru.GenericError(e, sInput);
			} // End of catch

		} // End of GetIndividualPatientPOV
		#endregion
	}
}
