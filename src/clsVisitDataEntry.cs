/*
 * Holds the data for one behavioral-health visit and sends it, one section at a time, as text
 * requests through clsRPMSData.CheckTable. Each request is a command name, a caret, then fields
 * joined by "|" in a fixed order. Per-visit values live in instance fields behind plain
 * properties. The error list, record id, form type and several code and measurement values are
 * static and so shared by every instance. Most Save methods take every value as a parameter rather
 * than reading the fields, and return the id that clsRPMSUtil.CheckForError gives back, or "" when
 * CheckTable throws and the exception and request go to GenericError.
 */
using System;

namespace GalvoZa.BehavioralHealthC
{
    public class clsVisitDataEntry
    {
        /// <summary>
        /// Pipe character, the same one the request strings below place between fields.
        /// </summary>
        private const string P = "|";
        // encounter global variables
        // patient global variables
        private string _sEsig = null;
        /// <summary>
        /// Per-instance visit values, each null until its property is set. Nothing in this class
        /// checks or formats them before they are concatenated into a request.
        /// </summary>
        private string _PrimaryProviderIEN = null;
        private string _sPrimaryProvider = null;
        private string _sProgram = null;
        private string _sClinic = null;
        private string _sTypeOfContact = null;
        private string _sArrivalTime = null;
        private string _sEncounterDate = null;
        private string _sEncounterLocation = null;
        private string _sAppointmentWalkin = null;
        private string _sCommunityOfService = null;
        /// <summary>
        /// Patient number kept as an int; the request builders append the equivalent value as
        /// decimal text, so 123 becomes "123" in the request.
        /// </summary>
        private int _nPatient = 0;
        /// <summary>
        /// Each list field starts as 999 null slots. The property hands out this same array object,
        /// so writing into the returned array changes this instance's data, and the setter can swap
        /// in an array of any length.
        /// </summary>
        private string[] _sAxisII = new string[999];
        private string[] _dsm5 = new string[999];
        private string _sAxisIII = null;
        private string[] _sAxisIV = new string[999];
        private string _sAxisV = null;
        private string _sGAF = null;
        private string _sActivity = null;
        private string _sActivityTime = null;
        private string _sVisitFlag = null;
        private string _sInterpreterUtilized = null;
        private string _sLocalServiceSite = null;
        private string _sNumberServed = null;
        private string[] _sCPTCodes = new string[999];
        private string[] _sSecondaryProviders = new string[999];
        private string _sChiefComplaint = null;
        private string _sProgressNotes = null;
        private string _sCommentNextAppointment = null;
        private string _sPlacementDisposition = null;
        private string _sPlacementName = null;
        private string _sPrescriptionEntry = null;
        private string _sIntake = null;
        private string _sEducationTopic = null;
        private string _sGoal = null;
        private string _sTime = null;
        private string _sLevelOfUnderstanding = null;
        private string _sEducationComment = null;
        private string _sEducationCPT = null;
        private string _sStatus = null;
        private string _sIndividualGroup = null;
        private string _sEducationProvider = null;
        private string[] _sEducationTopics = new string[999];
        private string _sHealthFactor = null;
        private string _sLevelSeverity = null;
        private string _sQuantity = null;
        private string _sComment = null;
        private string _sHealthFactorProvider = null;
        private string[] _sHealthFactors = new string[999];
        private string _sAlcohol = null;
        private string _sAlcoholComment = null;
        private string _sAlcoholProviderIEN = null;
        private string _sDepression = null;
        private string _sDepressionComment = null;
        private string _sDepressionProviderIEN = null;
        private string _sIPV = null;
        private string _sIPVComment = null;
        private string _sIPVProviderIEN = null;
        private string _SRA = null;
        private string _SRAComment = null;
        private string _SRAProviderIEN = null;
        private string _SRAProvider = null;
        private string _sMeasurement = null;
        private string _sValue = null;
        private string[] _sMeasurements = new string[999];
        private string _sAssessment = null;
        private string _sOriginalAssessment = null;
        private string _sOriginalIntake = null;
        private string _sComponentCode = null;
        private string _sTypeOfComponent = null;
        private string _sCDTypeOfContact = null;
        private string _sDaysInResidential = null;
        private string _sDaysInAftercare = null;
        // default initialization
        public clsVisitDataEntry()
        {
        }
        /// <summary>
        /// Static from here on: one copy shared by every instance, so a reset or stored error from
        /// one instance is seen by all.
        /// </summary>
        private static string _sErrorString = null;
        /// <summary>
        /// Starts at 999 entries. StoreError writes at nVisitErrorCounter and enlarges the array
        /// when that slot lies past its end.
        /// </summary>
        private static string[] _sVisitErrors = new string[999];
        /// <summary>
        /// Count of stored errors, which is also the slot the next StoreError writes to.
        /// </summary>
        private static int _nVisitErrorCounter = 0;
        /// <summary>
        /// No method in this class changes this flag; only its property writes it.
        /// </summary>
        private static bool _bVisitError = false;
        /// <summary>
        /// PrintEncounter writes this value.
        /// </summary>
        private static string _sEncounterFormType = null;
        private static bool _bEHRCreated = false;
        /// <summary>
        /// Emptied by ClearVisitDataEntryVariables. Methods with a parameter named sAmhRec hide
        /// this property inside their bodies.
        /// </summary>
        private static string _sAmhRec = null;
        /// <summary>
        /// Static even though sActivity and sActivityTime are per instance, so this code is shared
        /// across all visits.
        /// </summary>
        private static string _sActivityCode = null;

        /// <summary>
        /// Shared code and narrative pair; no method in this class reads or writes them.
        /// </summary>
        private static string _sAxisIICode = null;
        private static string _sAxisIINarrative = null;

        /// <summary>
        /// Shared measurement filter values. GetMeasurements takes its own parameters and does not
        /// read these.
        /// </summary>
        private static string _sMeasurementType = null;
        private static string _sMeasurementDateBegin = null;
        private static string _sMeasurementDateEnd = null;

        /// <summary>
        /// No initializer, so it starts null like the fields above.
        /// </summary>
        private static string _DSMVCode;
        private static string _DSMVNarrative;

        public static string sErrorString
        {
            get { return _sErrorString; }
            set { _sErrorString = value; }
        }
        /// <summary>
        /// ClearVisitDataEntryVariables clears exactly 999 slots. An array set through here must
        /// hold at least 999 entries, or that clear throws.
        /// </summary>
        public static string[] sVisitErrors
        {
            get { return _sVisitErrors; }
            set { _sVisitErrors = value; }
        }
        /// <summary>
        /// Setting this ahead of the stored entries makes the next StoreError write further along,
        /// leaving null slots in between.
        /// </summary>
        public static int nVisitErrorCounter
        {
            get { return _nVisitErrorCounter; }
            set { _nVisitErrorCounter = value; }
        }
        public static bool bVisitError
        {
            get { return _bVisitError; }
            set { _bVisitError = value; }
        }
        public static string sEncounterFormType
        {
            get { return _sEncounterFormType; }
            set { _sEncounterFormType = value; }
        }

        public static bool bEHRCreated
        {
            get { return _bEHRCreated; }
            set { _bEHRCreated = value; }
        }
        /// <summary>
        /// Per-instance value; SaveVisit takes its own sEs argument instead of reading this.
        /// </summary>
        public string sEsig
        {
            get { return _sEsig; }
            set { _sEsig = value; }
        }
        public static string sAmhRec
        {
            get { return _sAmhRec; }
            set { _sAmhRec = value; }
        }
        public string PrimaryProviderIEN
        {
            get { return _PrimaryProviderIEN; }
            set { _PrimaryProviderIEN = value; }
        }
        public string sPrimaryProvider
        {
            get { return _sPrimaryProvider; }
            set { _sPrimaryProvider = value; }
        }
        public string sProgram
        {
            get { return _sProgram; }
            set { _sProgram = value; }
        }
        public string sClinic
        {
            get { return _sClinic; }
            set { _sClinic = value; }
        }
        public string sTypeOfContact
        {
            get { return _sTypeOfContact; }
            set { _sTypeOfContact = value; }
        }
        public string sArrivalTime
        {
            get { return _sArrivalTime; }
            set { _sArrivalTime = value; }
        }
        public string sEncounterDate
        {
            get { return _sEncounterDate; }
            set { _sEncounterDate = value; }
        }
        public string sEncounterLocation
        {
            get { return _sEncounterLocation; }
            set { _sEncounterLocation = value; }
        }
        public string sAppointmentWalkin
        {
            get { return _sAppointmentWalkin; }
            set { _sAppointmentWalkin = value; }
        }
        public string sCommunityOfService
        {
            get { return _sCommunityOfService; }
            set { _sCommunityOfService = value; }
        }
        /// <summary>
        /// Each Save method takes the patient number as its own int parameter rather than reading
        /// this property.
        /// </summary>
        public int nPatient
        {
            get { return _nPatient; }
            set { _nPatient = value; }
        }
        // clinical global 
        public string[] sAxisII
        {
            get { return _sAxisII; }
            set { _sAxisII = value; }
        }
        /// <summary>
        /// Returns the live array, so callers filling it are editing this object's list.
        /// </summary>
        public string[] dsm5
        {
            get { return _dsm5; }
            set { _dsm5 = value; }
        }
        public string sAxisIII
        {
            get { return _sAxisIII; }
            set { _sAxisIII = value; }
        }
        public string[] sAxisIV
        {
            get { return _sAxisIV; }
            set { _sAxisIV = value; }
        }
        public string sAxisV
        {
            get { return _sAxisV; }
            set { _sAxisV = value; }
        }
        public string sGAF
        {
            get { return _sGAF; }
            set { _sGAF = value; }
        }
        public string sActivity
        {
            get { return _sActivity; }
            set { _sActivity = value; }
        }
        /// <summary>
        /// Static, so it is shared by every instance, unlike the neighbouring activity properties.
        /// </summary>
        public static string sActivityCode
        {
            get { return _sActivityCode; }
            set { _sActivityCode = value; }
        }
        public string sActivityTime
        {
            get { return _sActivityTime; }
            set { _sActivityTime = value; }
        }
        public string sVisitFlag
        {
            get { return _sVisitFlag; }
            set { _sVisitFlag = value; }
        }
        public string sInterpreterUtilized
        {
            get { return _sInterpreterUtilized; }
            set { _sInterpreterUtilized = value; }
        }
        public string sLocalServiceSite
        {
            get { return _sLocalServiceSite; }
            set { _sLocalServiceSite = value; }
        }
        public string sNumberServed
        {
            get { return _sNumberServed; }
            set { _sNumberServed = value; }
        }
        /// <summary>
        /// Returns the stored array object itself; SaveActivity takes its own array arguments
        /// rather than reading this.
        /// </summary>
        public string[] sCPTCodes
        {
            get { return _sCPTCodes; }
            set { _sCPTCodes = value; }
        }
        public string[] sSecondaryProviders
        {
            get { return _sSecondaryProviders; }
            set { _sSecondaryProviders = value; }
        }
        public string sChiefComplaint
        {
            get { return _sChiefComplaint; }
            set { _sChiefComplaint = value; }
        }
        public string sProgressNotes
        {
            get { return _sProgressNotes; }
            set { _sProgressNotes = value; }
        }
        public string sCommentNextAppointment
        {
            get { return _sCommentNextAppointment; }
            set { _sCommentNextAppointment = value; }
        }
        public string sPlacementDisposition
        {
            get { return _sPlacementDisposition; }
            set { _sPlacementDisposition = value; }
        }
        public string sPlacementName
        {
            get { return _sPlacementName; }
            set { _sPlacementName = value; }
        }
        public string sPrescriptionEntry
        {
            get { return _sPrescriptionEntry; }
            set { _sPrescriptionEntry = value; }
        }
        public string sIntake
        {
            get { return _sIntake; }
            set { _sIntake = value; }
        }
        public string sEducationTopic
        {
            get { return _sEducationTopic; }
            set { _sEducationTopic = value; }
        }
        public string sGoal
        {
            get { return _sGoal; }
            set { _sGoal = value; }
        }
        public string sTime
        {
            get { return _sTime; }
            set { _sTime = value; }
        }
        public string sLevelOfUnderstanding
        {
            get { return _sLevelOfUnderstanding; }
            set { _sLevelOfUnderstanding = value; }
        }
        public string sEducationComment
        {
            get { return _sEducationComment; }
            set { _sEducationComment = value; }
        }
        public string sEducationCPT
        {
            get { return _sEducationCPT; }
            set { _sEducationCPT = value; }
        }
        public string sStatus
        {
            get { return _sStatus; }
            set { _sStatus = value; }
        }
        public string sIndividualGroup
        {
            get { return _sIndividualGroup; }
            set { _sIndividualGroup = value; }
        }
        public string sEducationProvider
        {
            get { return _sEducationProvider; }
            set { _sEducationProvider = value; }
        }
        public string[] sEducationTopics
        {
            get { return _sEducationTopics; }
            set { _sEducationTopics = value; }
        }
        public string sHealthFactor
        {
            get { return _sHealthFactor; }
            set { _sHealthFactor = value; }
        }
        public string sLevelSeverity
        {
            get { return _sLevelSeverity; }
            set { _sLevelSeverity = value; }
        }
        public string sQuantity
        {
            get { return _sQuantity; }
            set { _sQuantity = value; }
        }
        public string sComment
        {
            get { return _sComment; }
            set { _sComment = value; }
        }
        public string sHealthFactorProvider
        {
            get { return _sHealthFactorProvider; }
            set { _sHealthFactorProvider = value; }
        }
        public string[] sHealthFactors
        {
            get { return _sHealthFactors; }
            set { _sHealthFactors = value; }
        }
        public string sAlcohol
        {
            get { return _sAlcohol; }
            set { _sAlcohol = value; }
        }
        public string sAlcoholComment
        {
            get { return _sAlcoholComment; }
            set { _sAlcoholComment = value; }
        }
        public string sAlcoholProviderIEN
        {
            get { return _sAlcoholProviderIEN; }
            set { _sAlcoholProviderIEN = value; }
        }
        public string sDepression
        {
            get { return _sDepression; }
            set { _sDepression = value; }
        }
        public string sDepressionComment
        {
            get { return _sDepressionComment; }
            set { _sDepressionComment = value; }
        }
        public string sDepressionProviderIEN
        {
            get { return _sDepressionProviderIEN; }
            set { _sDepressionProviderIEN = value; }
        }
        public string sIPV
        {
            get { return _sIPV; }
            set { _sIPV = value; }
        }
        public string sIPVComment
        {
            get { return _sIPVComment; }
            set { _sIPVComment = value; }
        }
        public string sIPVProviderIEN
        {
            get { return _sIPVProviderIEN; }
            set { _sIPVProviderIEN = value; }
        }
        /// <summary>
        /// SaveScreening has a parameter also named SRA, which hides this property inside that
        /// method.
        /// </summary>
        public string SRA
        {
            get { return _SRA; }
            set { _SRA = value; }
        }
        public string SRAComment
        {
            get { return _SRAComment; }
            set { _SRAComment = value; }
        }
        public string SRAProviderIEN
        {
            get { return _SRAProviderIEN; }
            set { _SRAProviderIEN = value; }
        }
        public string SRAProvider
        {
            get { return _SRAProvider; }
            set { _SRAProvider = value; }
        }
        public string sMeasurement
        {
            get { return _sMeasurement; }
            set { _sMeasurement = value; }
        }
        public string sValue
        {
            get { return _sValue; }
            set { _sValue = value; }
        }
        public string[] sMeasurements
        {
            get { return _sMeasurements; }
            set { _sMeasurements = value; }
        }
        public string sAssessment
        {
            get { return _sAssessment; }
            set { _sAssessment = value; }
        }
        public string sOriginalAssessment
        {
            get { return _sOriginalAssessment; }
            set { _sOriginalAssessment = value; }
        }
        public string sOriginalIntake
        {
            get { return _sOriginalIntake; }
            set { _sOriginalIntake = value; }
        }
        public string sComponentCode
        {
            get { return _sComponentCode; }
            set { _sComponentCode = value; }
        }
        public string sTypeOfComponent
        {
            get { return _sTypeOfComponent; }
            set { _sTypeOfComponent = value; }
        }
        public string sCDTypeOfContact
        {
            get { return _sCDTypeOfContact; }
            set { _sCDTypeOfContact = value; }
        }
        public string sDaysInResidential
        {
            get { return _sDaysInResidential; }
            set { _sDaysInResidential = value; }
        }
        public string sDaysInAftercare
        {
            get { return _sDaysInAftercare; }
            set { _sDaysInAftercare = value; }
        }
        /// <summary>
        /// Static properties from here on, shared by every instance.
        /// </summary>
        public static string sAxisIICode
        {
            get { return _sAxisIICode; }
            set { _sAxisIICode = value; }
        }
        public static string sAxisIINarrative
        {
            get { return _sAxisIINarrative; }
            set { _sAxisIINarrative = value; }
        }
        public static string sMeasurementType
        {
            get { return _sMeasurementType; }
            set { _sMeasurementType = value; }
        }
        public static string sMeasurementDateBegin
        {
            get { return _sMeasurementDateBegin; }
            set { _sMeasurementDateBegin = value; }
        }
        public static string sMeasurementDateEnd
        {
            get { return _sMeasurementDateEnd; }
            set { _sMeasurementDateEnd = value; }
        }
        public static string DSMVCode
        {
            get { return _DSMVCode; }
            set { _DSMVCode = value; }
        }
        public static string DSMVNarrative
        {
            get { return _DSMVNarrative; }
            set { _DSMVNarrative = value; }
        }


        /// <summary>
        /// Resets the shared record id and error text, empties the error list and sets
        /// nVisitErrorCounter back to 0, so the next StoreError writes at slot 0. bVisitError is
        /// left unchanged.
        /// </summary>
        public void ClearVisitDataEntryVariables()
        {
            
            // Resets the shared record id, not a per-instance value, so every instance sees ""
            // afterwards.
            sAmhRec = "";
            sErrorString = "";
            // After StoreError has grown the array past 999, slots beyond 999 keep their old text.
            // Because the counter restarts at 0, only the first nVisitErrorCounter entries mark
            // current errors.
            Array.Clear(sVisitErrors, 0, 999);
            nVisitErrorCounter = 0;
        }
        /// <summary>
        /// Appends one message to the shared error list, growing the array first when the next slot
        /// lies past its end.
        /// </summary>
        public void StoreError(string sEr)
        {
            if (nVisitErrorCounter >= _sVisitErrors.Length)
            {
                // Doubles the array, but always to at least counter + 1. For example, length 999
                // with counter 999 grows to 1998, and a counter set to 5000 grows the array to
                // 5001.
                System.Array.Resize(ref _sVisitErrors, System.Math.Max(nVisitErrorCounter + 1, _sVisitErrors.Length * 2));
            }
            // Write first, then advance, so the counter always equals the number of stored
            // entries. A null sEr is stored as is.
            sVisitErrors[nVisitErrorCounter] = sEr;
            nVisitErrorCounter++;
        }
        /// <summary>
        /// Asks for the display text of one record. Nothing is returned; the reply is left under
        /// the table name given to CheckTable.
        /// </summary>
        public void GetMHSSEncounterDisplay(string sB)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            // Sent even when sB is empty or null, since both concatenate to nothing after the
            // caret.
            string myRPMSstring = "AMHG GET MHSS RECORD DISPLAY^" + sB;
            string myTable = "MHSSRecordDisplay";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
            }
            catch (Exception er)
            {
                // Any exception from CheckTable is handed to GenericError with the request text
                // and is not rethrown.
                ru.GenericError(er, myRPMSstring);
            }
        }
        
        public void GetPCCEncounterDisplay(string sP)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            // Only the exact empty string skips the request. A null sP is not equal to "" and
            // still sends a request with nothing after the caret.
            if (sP == "")
            {
                // do nothing, NULL BMXIEN
            }
            else
            {
                string myRPMSstring = "AMHG GET PCC RECORD DISPLAY^" + sP;
                string myTable = "PCCRecordDisplay";
                string myFile = "Generic";
                try
                {
                    // As with the other display call, the reply is only reachable through the
                    // PCCRecordDisplay table name.
                    rd.CheckTable(myRPMSstring, myTable, myFile, true);
                }
                catch (Exception er)
                {
                    ru.GenericError(er, myRPMSstring);
                }
            }
        }
        /// <summary>
        /// Requests deletion of record slv, then lets CheckForError inspect the reply table.
        /// </summary>
        public void DeleteVisit(string slv)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string myRPMSstring = "AMHG DELETE MHSS RECORD^" + slv;
            string myTable = "DeleteVisit";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                // The value CheckForError returns is not kept, so the caller gets no result from
                // this method.
                ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
        }
        /// <summary>
        /// Makes no request. It only copies sFormType into the shared sEncounterFormType; the
        /// sAmhRec parameter hides the static property of that name.
        /// </summary>
        public void PrintEncounter(string sAmhRec, string sFormType)
        {
            sEncounterFormType = sFormType;
        }
        public void GetMeasurements(int nPat, string sMt, string sBd, string sEd)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            // The patient number, type and the begin and end dates go as four pipe-separated
            // fields. For example, nPat 123 with "a", "b", "c" gives "AMHG GET
            // MEASUREMENTS^123|a|b|c".
            string myRPMSstring = "AMHG GET MEASUREMENTS^" + nPat + "|" + sMt + "|" + sBd + "|" + sEd;
            string myTable = "Measurements";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
        }

        /// <summary>
        /// Sends the visit header as 15 fields and returns the id found in the reply's BMXIEN
        /// column. It returns "" if CheckTable throws or the reply has no such column.
        /// </summary>
        public string SaveVisit(string sD, string sAMH, string sPP, string sPro, string sCln, string sToc, string sArr, string sEdt, string sELoc, string sAW, string sComm, int nP, string sGn, string sTig, string sEs)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            // Field order follows the parameter order. A null argument becomes an empty field and
            // keeps later positions in place, but a value containing "|" would add a field and
            // shift every later one.
            string myRPMSstring = "AMHG SAVE VISIT^" + sD + "|" + sAMH + "|" + sPP + "|" + sPro + "|" + sCln + "|" + sToc + "|" + sArr + "|" + sEdt + "|" + sELoc + "|" + sAW + "|" + sComm + "|" + nP + "|" + sGn + "|" + sTig + "|" + sEs;
            string myTable = "SaveVisit";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                // Reads back the table CheckTable filled under the name "SaveVisit" from the
                // shared dataset. If that table is absent this is null and the loop below throws,
                // which the catch routes to GenericError.
                System.Data.DataTable dt = clsSystemVariables.dsDataSet.Tables[myTable];
                // Scans every row, so when the reply has several rows the BMXIEN value of the last
                // one is the one returned.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    foreach (System.Data.DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sIEN = System.Convert.ToString(dr[dc]);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Sends the diagnosis section. The two arrays are each turned into a single string by
        /// ParseStringArray, then placed as fields 3 and 5 among eight.
        /// </summary>
        public string SavePOV(string sD, string sAMH, string[] sA2, string sA3, string[] sA4, string sA5, int nPat, string sGAF)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string a2 = ru.ParseStringArray(sA2);
            string a4 = ru.ParseStringArray(sA4);
            // Order is sD, sAMH, joined sA2, sA3, joined sA4, sA5, the patient number, then sGAF.
            string myRPMSstring = "AMHG SAVE POV^" + sD + "|" + sAMH + "|" + a2 + "|" + sA3 + "|" + a4 + "|" + sA5 + "|" + nPat + "|" + sGAF;
            string myTable = "SavePOV";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                // CheckForError gives the returned id; if CheckTable throws first, sIEN stays "".
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Same pattern as SavePOV, but with one array, joined into the third of four fields.
        /// </summary>
        public string SaveDSM5(string sD, string sAMH, string[] sA2, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string a2 = ru.ParseStringArray(sA2);
            string myRPMSstring = "AMHG SAVE DSM5^" + sD + "|" + sAMH + "|" + a2 + "|" + nPat;
            string myTable = "SaveDSM5";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Sends activity details as 11 fields, with the two arrays joined by ParseStringArray into
        /// fields 9 and 10, ahead of the patient number.
        /// </summary>
        public string SaveActivity(string sD, string sAMH, string sA, string sFlg, string sAt, string sIu, string sLss, string sNs, string[] sC, string[] sSp, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string c = ru.ParseStringArray(sC);
            string sp = ru.ParseStringArray(sSp);
            string myRPMSstring = "AMHG SAVE ACTIVITY^" + sD + "|" + sAMH + "|" + sA + "|" + sFlg + "|" + sAt + "|" + sIu + "|" + sLss + "|" + sNs + "|" + c + "|" + sp + "|" + nPat;
            // The reply is stored and checked under this exact string. CheckTable and
            // CheckForError both take myTable, so they always use the same name.
            string myTable = "SaveAcvitiy";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }

            return sIEN;
        }
        /// <summary>
        /// Sends the note section as eight fields in parameter order, with the patient number last,
        /// and returns CheckForError's result.
        /// </summary>
        public string SaveProgressNotes(string sD, string sAMH, string sCc, string sPn, string sCm, string sPd, string sPln, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string myRPMSstring = "AMHG SAVE PROGRESS NOTES^" + sD + "|" + sAMH + "|" + sCc + "|" + sPn + "|" + sCm + "|" + sPd + "|" + sPln + "|" + nPat;
            string myTable = "SaveProgressNotes";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Four fields: sD, sAMH, the prescription text and the patient number.
        /// </summary>
        public string SaveRXNotes(string sD, string sAMH, string sRx, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string myRPMSstring = "AMHG SAVE RX NOTES^" + sD + "|" + sAMH + "|" + sRx + "|" + nPat;
            string myTable = "SaveRXNotes";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// The local sEducationTopics hides the instance property of the same name, and sAmhRec
        /// here is the parameter, not the shared record id.
        /// </summary>
        public string SaveEducationTopics(string sD, string sAmhRec, string[] sEdu, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string sEducationTopics = ru.ParseStringArray(sEdu);
            string myRPMSstring = "AMHG SAVE EDUCATION TOPICS^" + sD + "|" + sAmhRec + "|" + sEducationTopics + "|" + nPat;
            string myTable = "SaveEducationTopics";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Same four-field layout as SaveEducationTopics, with the health-factor array joined into
        /// field 3.
        /// </summary>
        public string SaveHealthFactors(string sD, string sAmhRec, string[] sHf, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            // This local holds the joined sHf array; its name matches the one in
            // SaveEducationTopics but the data is health factors.
            string sEducationTopics = ru.ParseStringArray(sHf);
            string myRPMSstring = "AMHG SAVE HEALTH FACTORS^" + sD + "|" + sAmhRec + "|" + sEducationTopics + "|" + nPat;
            string myTable = "SaveHealthFactors";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Sends the screening section as 16 fields. The patient number sits at position 10,
        /// between sPP and the three per-screening provider values.
        /// </summary>
        public string SaveScreening(string sD, string sAmhRec, string sA, string sAc, string sDp, string sDpc, string sI, string sIc, string sPP, int nPat, string sAp, string sDpp, string sIp, string SRA, string SRAc, string SRAIp)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            // Positions: 1 sD, 2 sAmhRec, 3–4 sA and sAc, 5–6 sDp and sDpc, 7–8 sI and sIc, 9 sPP,
            // 10 nPat, 11–13 sAp, sDpp and sIp, then 14–16 SRA, SRAc and SRAIp.
            string myRPMSstring = "AMHG SAVE SCREENING^" + sD + "|" + sAmhRec + "|" + sA + "|" + sAc + "|" + sDp + "|" + sDpc + "|" + sI + "|" + sIc + "|" + sPP + "|" + nPat + "|" + sAp + "|" + sDpp + "|" + sIp + "|" + SRA + "|" + SRAc + "|" + SRAIp;
            string myTable = "SaveScreening";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// The joined measurement array fills field 3 of four, the same layout as the education and
        /// health-factor calls.
        /// </summary>
        public string SaveMeasurements(string sD, string sAmhRec, string[] sM, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string sMeasurements = ru.ParseStringArray(sM);
            string myRPMSstring = "AMHG SAVE MEASUREMENTS^" + sD + "|" + sAmhRec + "|" + sMeasurements + "|" + nPat;
            string myTable = "SaveMeasurements";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Nine fields. Here the patient number is field 4, followed by sI, sPP, sPrg, sEdt and
        /// sIdIen.
        /// </summary>
        public string SaveAssessment(string sD, string sAmhRec, string sA, int nPat, string sI, string sPP, string sPrg, string sEdt, string sIdIen)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string myRPMSstring = "AMHG SAVE ASSESSMENT^" + sD + "|" + sAmhRec + "|" + sA + "|" + nPat + "|" + sI + "|" + sPP + "|" + sPrg + "|" + sEdt + "|" + sIdIen;
            string myTable = "SaveAssessment";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Eight fields in parameter order, with the patient number last.
        /// </summary>
        public string SaveCDData(string sD, string sAmhRec, string sCDc, string sCdt, string sToc, string sDr, string sDa, int nPat)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil();
            string sIEN = "";
            string myRPMSstring = "AMHG SAVE CD DATA^" + sD + "|" + sAmhRec + "|" + sCDc + "|" + sCdt + "|" + sToc + "|" + sDr + "|" + sDa + "|" + nPat;
            // The table name differs from the command text. Any code reading this reply must use
            // "SaveCD".
            string myTable = "SaveCD";
            string myFile = "Generic";
            try
            {
                rd.CheckTable(myRPMSstring, myTable, myFile, true);
                sIEN = ru.CheckForError(myTable);
            }
            catch (Exception er)
            {
                ru.GenericError(er, myRPMSstring);
            }
            return sIEN;
        }
        /// <summary>
        /// Returns true for exactly six strings and false for everything else, including null.
        /// </summary>
        public bool IsNoShow(string pov)
        {
            // Plain string equality, so "8.10", " 8" or "8.0" all give false even where they read
            // as the same number.
            if(pov == "8" || pov == "8.1" || pov == "8.11" || pov == "8.2" || pov == "8.21" || pov == "8.3")
            {
                return true;
            }
            else
                return false;
        }

    }
}
