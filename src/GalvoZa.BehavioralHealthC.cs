/*
 * Sends suicide-form and group-visit data as text requests, and keeps a terminal control's display
 * and encoding settings in a form that can be saved. Each save, get or delete method builds one
 * request string: a command name, a caret, then its arguments joined by "|". The string goes to
 * clsRPMSData.CheckTable with a label and the "Generic" results format. Then
 * clsRPMSUtil.CheckForError is called with the same label, and any exception goes to GenericError
 * along with the request string. The two data-entry classes hold form state in properties and
 * statics, but the save methods take their values as arguments. VtSettings copies settings off a
 * Vt control, reapplies them, and turns an Encoding into a short name and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using Dart.Emulation;
using System.Management;
using System.Windows.Forms;


namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Wraps each part of a suicide form in its own request. The main record, method, substances,
    /// contributing factors and narrative are saved by separate calls, and the whole form is
    /// deleted by one. Every method creates a fresh clsRPMSData and clsRPMSUtil, so instances share
    /// no connection objects. None of the methods here reads the instance properties; callers must
    /// pass each value in.
    /// </summary>
    public class clsSuicideFormDataEntry
    {
        /// <summary>
        /// Field separator inside a request. Nothing escapes it, so a value that contains "|" adds
        /// a field and shifts every field after it by one position.
        /// </summary>
        const string P = "|";

        /// <summary>
        /// Static, so one record identifier is shared by every instance in the process, unlike the
        /// per-instance properties below.
        /// </summary>
        static string _sAmhRec = null;
        public static string sAmhRec
        {
            get { return _sAmhRec; }
            set { _sAmhRec = value; }
        }

        private string _sLocalCaseNumber = null;
        public string sLocalCaseNumber
        {
            get { return _sLocalCaseNumber; }
            set { _sLocalCaseNumber = value; }
        }

        private string _sDateofAct = null;
        public string sDateofAct
        {
            get { return _sDateofAct; }
            set { _sDateofAct = value; }
        }

        private string _sProvider = null;
        public string sProvider
        {
            get { return _sProvider; }
            set { _sProvider = value; }
        }

        private string _sCommofAct = null;
        public string sCommofAct
        {
            get { return _sCommofAct; }
            set { _sCommofAct = value; }
        }

        private string _sRelationshipStatus = null;
        public string sRelationshipStatus
        {
            get { return _sRelationshipStatus; }
            set { _sRelationshipStatus = value; }
        }

        private string _sEmploymentStatus = null;
        public string sEmploymentStatus
        {
            get { return _sEmploymentStatus; }
            set { _sEmploymentStatus = value; }
        }

        private string _sEducation = null;
        public string sEducation
        {
            get { return _sEducation; }
            set { _sEducation = value; }
        }

        private string _sEducationiflessthan12 = null;
        public string sEducationiflessthan12
        {
            get { return _sEducationiflessthan12; }
            set { _sEducationiflessthan12 = value; }
        }

        private string _sSuicideBehavior = null;
        public string sSuicideBehavior
        {
            get { return _sSuicideBehavior; }
            set { _sSuicideBehavior = value; }
        }

        private string _sPreviousAttempts = null;
        public string sPreviousAttempts
        {
            get { return _sPreviousAttempts; }
            set { _sPreviousAttempts = value; }
        }

        private string _sDisposition = null;
        public string sDisposition
        {
            get { return _sDisposition; }
            set { _sDisposition = value; }
        }

        private string _sDispositionifOther = null;
        public string sDispositionifOther
        {
            get { return _sDispositionifOther; }
            set { _sDispositionifOther = value; }
        }

        private string _sLocationofAct = null;
        public string sLocationofAct
        {
            get { return _sLocationofAct; }
            set { _sLocationofAct = value; }
        }

        private string _sLocationofActifOther = null;
        public string sLocationofActifOther
        {
            get { return _sLocationofActifOther; }
            set { _sLocationofActifOther = value; }
        }

        /// <summary>
        /// Static like sAmhRec: a value set through any instance is seen by all of them.
        /// </summary>
        static string _sOther = null;
        public static string sOther
        {
            get { return _sOther; }
            set { _sOther = value; }
        }

        /// <summary>
        /// Starts as a 999-slot array of nulls, so its Length says nothing about how many entries
        /// are filled; nMethod is the separate count kept beside it.
        /// </summary>
        private string[] _sMethod = new string[999];
        public string[] sMethod
        {
            get { return _sMethod; }
            set { _sMethod = value; }
        }

        private int _nMethod = 0;
        public int nMethod
        {
            get { return _nMethod; }
            set { _nMethod = value; }
        }

        /// <summary>
        /// Also preallocated to 999 null slots; SaveMethod takes its arrays as parameters rather
        /// than reading this property.
        /// </summary>
        private string[] _sMethodOverdose = new string[999];
        public string[] sMethodOverdose
        {
            get { return _sMethodOverdose; }
            set { _sMethodOverdose = value; }
        }

        private string _sMethodOther = null;
        public string sMethodOther
        {
            get { return _sMethodOther; }
            set { _sMethodOther = value; }
        }

        private string _sSubstance = null;
        public string sSubstance
        {
            get { return _sSubstance; }
            set { _sSubstance = value; }
        }

        /// <summary>
        /// Preallocated to 999 null slots like the other list properties; its filled length is not
        /// tracked by this array itself.
        /// </summary>
        private string[] _sSubstancesInvolved = new string[999];
        public string[] sSubstancesInvolved
        {
            get { return _sSubstancesInvolved; }
            set { _sSubstancesInvolved = value; }
        }

        /// <summary>
        /// Count kept beside sContributingFactors, because that array's Length is always its
        /// preallocated size unless the array is replaced.
        /// </summary>
        private int _nContributingFactors = 0;
        public int nContributingFactors
        {
            get { return _nContributingFactors; }
            set { _nContributingFactors = value; }
        }

        private string _sContributingFactorifOther = null;
        public string sContributingFactorifOther
        {
            get { return _sContributingFactorifOther; }
            set { _sContributingFactorifOther = value; }
        }

        private string[] _sContributingFactors = new string[999];
        public string[] sContributingFactors
        {
            get { return _sContributingFactors; }
            set { _sContributingFactors = value; }
        }

        private string _sSuicideNarrative = null;
        public string sSuicideNarrative
        {
            get { return _sSuicideNarrative; }
            set { _sSuicideNarrative = value; }
        }

        /// <summary>
        /// Saves the main suicide-form record in one request, with the eighteen arguments in fixed
        /// positions. For example, with sD "D", sAMH "5" and nPat 42, the request starts "AMHG SAVE
        /// SUICIDE FORM^D|5|42|". Because the fields are matched by position, reordering these
        /// parameters changes what each field means to the receiver.
        /// </summary>
        public string SaveSuicideData(string sD, string sAMH, Int32 nPat, string sLc, string sDa, string sPrv, string sCoa, string sRs, string sEs, string sEd, string sEdo, string sSb, string sPa, string sDs, string sDso, string sLa, string sLao, string sSu)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            String sMessage = "";
            // String concatenation turns a null argument into an empty field, not into the word
            // "null". nPat is written as a plain decimal number.
            string sString = "AMHG SAVE SUICIDE FORM^" + sD + P + sAMH + P + nPat + P + sLc + P + sDa + P + sPrv + P + sCoa + P + sRs + P + sEs + P + sEd + P + sEdo + P + sSb + P + sPa + P + sDs + P + sDso + P + sLa + P + sLao + P + sSu;
            string sLabel = "SaveSuicideData";
            string sResultsFormat = "Generic";
            // CheckTable runs the request under sLabel, and CheckForError is then given the same
            // label. The two must name the same label for the error check to refer to this
            // request.
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                // On an exception the request string is handed to GenericError for reporting.
                // sMessage is then still "", so callers cannot tell a caught exception from a call
                // that reported no error.
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Saves the method section. The sM and sOd arrays are each flattened by ParseStringArray
        /// into one field. sMo sits between the record id and those two flattened fields.
        /// </summary>
        public string SaveMethod(string sD, string sRec, string[] sM, string sMo, string[] sOd)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            String sMessage = "";

            string sS = ru.ParseStringArray(sM);
            string sO = ru.ParseStringArray(sOd);

            // Field order is sD, record, other-method text, methods, overdose list. With sMo null
            // the third field is simply empty, for example "AMHG SAVE SUICIDE METHOD^D|7||x|y".
            string sString = "AMHG SAVE SUICIDE METHOD^" + sD + P + sRec + P + sMo + P + sS + P + sO;
            string sLabel = "SaveMethod";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Sends the substance list for a record as one flattened field after sD and the record id.
        /// </summary>
        public string SaveSubstancesInvolved(string sD, string sRec, string[] sSi)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            String sMessage = "";

            string sS = ru.ParseStringArray(sSi);

            string sString = "AMHG SAVE SUICIDE SUBSTANCES^" + sD + P + sRec + P + sS;
            string sLabel = "SaveSubstances";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Note that the free-text "other" factor (sCuo) comes before the flattened factor list,
        /// the reverse of the parameter order.
        /// </summary>
        public string SaveContributingFactors(string sD, string sRec, string sCuo, string[] sCu)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            String sMessage = "";

            string sC = ru.ParseStringArray(sCu);

            string sString = "AMHG SAVE SUIC CONT FACTORS^" + sD + P + sRec + P + sCuo + P + sC;
            string sLabel = "SaveContributingFactors";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Sends the narrative text as the third field. A narrative containing "|" would add
        /// fields, since the text is sent as given.
        /// </summary>
        public string SaveNarrative(string sD, string sRec, string sNarr)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            String sMessage = "";

            // Example: SaveNarrative("D", "12", "text") sends "AMHG SAVE SUICIDE
            // NARRATIVE^D|12|text".
            string sString = "AMHG SAVE SUICIDE NARRATIVE^" + sD + P + sRec + P + sNarr;
            string sLabel = "SaveSuicideNarrative";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Deletes a whole suicide form by the single value slv, which follows the caret with no
        /// separators. It returns nothing, so any error text from CheckForError is dropped here.
        /// </summary>
        public void DeleteSuicideForm(string slv)
        {
            clsRPMSData rd = new clsRPMSData();
            clsRPMSUtil ru = new clsRPMSUtil(); 
            string sString = "AMHG DELETE SUICIDE FORM^" + slv;
            string sLabel = "DeleteSuicideForm";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                // The return value is discarded; the call is made only for what CheckForError does
                // with the label.
                ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
        }
    }
}




namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Holds the state of a group visit and sends group-level and per-patient requests. Some
    /// methods use local clsRPMSData and clsRPMSUtil objects. Others call InitializeClasses, which
    /// replaces the rd, ru and vd properties with new instances on every call, so anything a caller
    /// assigned to them is overwritten. Several statics (error string, group record, counters,
    /// patient details) are shared by all instances.
    /// </summary>
    public class clsGroupDataEntry
    {
        const string P = "|";

        /// <summary>
        /// Replaced by InitializeClasses at the start of most methods, so setting it from outside
        /// has no lasting effect on those calls.
        /// </summary>
        private clsRPMSData _rd = null;
        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        private clsRPMSUtil _ru = null;
        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        /// <summary>
        /// Used by ClearGroupVariables and DeleteGroupVisit only after InitializeClasses has made
        /// it a new clsVisitDataEntry.
        /// </summary>
        private clsVisitDataEntry _vd = null;
        public clsVisitDataEntry vd
        {
            get { return _vd; }
            set { _vd = value; }
        }

        /// <summary>
        /// DateTime.MinValue stands for "not set" until a caller assigns a group date.
        /// </summary>
        static DateTime _dtGroupDateforPatientLookup = DateTime.MinValue;
        public static DateTime dtGroupDateforPatientLookup
        {
            get { return _dtGroupDateforPatientLookup; }
            set { _dtGroupDateforPatientLookup = value; }
        }

        /// <summary>
        /// Like the other list properties, this is preallocated to 999 null slots; filled entries
        /// are not counted by the array.
        /// </summary>
        private string[] _sPatients = new string[999];
		public string[] sPatients
		{
			get { return _sPatients; }
			set { _sPatients = value; }
		}

        private string _sPrimaryProvider = null;
		public string sPrimaryProvider
		{
			get { return _sPrimaryProvider; }
			set { _sPrimaryProvider = value; }
		}

        private string _sProgram = null;
        public string sProgram
        {
            get { return _sProgram; }
            set { _sProgram = value; }
        }

        private string _sClinic = null;
        public string sClinic
        {
            get { return _sClinic; }
            set { _sClinic = value; }
        }

        private string _sTypeOfContact = null;
        public string sTypeOfContact
        {
            get { return _sTypeOfContact; }
            set { _sTypeOfContact = value; }
        }

        private string _sArrivalTime = null;
        public string sArrivalTime
        {
            get { return _sArrivalTime; }
            set { _sArrivalTime = value; }
        }

        private string _sEncounterDate = null;
        public string sEncounterDate
        {
            get { return _sEncounterDate; }
            set { _sEncounterDate = value; }
        }

        private string _sEncounterLocation = null;
        public string sEncounterLocation
        {
            get { return _sEncounterLocation; }
            set { _sEncounterLocation = value; }
        }

        private string _sAppointmentWalkin = null;
        public string sAppointmentWalkin
        {
            get { return _sAppointmentWalkin; }
            set { _sAppointmentWalkin = value; }
        }

        private string _sCommunityOfService = null;
        public string sCommunityOfService
        {
            get { return _sCommunityOfService; }
            set { _sCommunityOfService = value; }
        }

        private int _nNumberServed = 0;
        public int nNumberServed
        {
            get { return _nNumberServed; }
            set { _nNumberServed = value; }
        }

        private int _nPatient = 0;
        public int nPatient
        {
            get { return _nPatient; }
            set { _nPatient = value; }
        }

        private string _sChiefComplaint = null;
        public string sChiefComplaint
        {
            get { return _sChiefComplaint; }
            set { _sChiefComplaint = value; }
        }

        private string[] _sGroupPOV = new string[999];
        public string[] sGroupPOV
        {
            get { return _sGroupPOV; }
            set { _sGroupPOV = value; }
        }

        private string _sActivity = null;
        public string sActivity
        {
            get { return _sActivity; }
            set { _sActivity = value; }
        }

        private string _sActivityTime = null;
        public string sActivityTime
        {
            get { return _sActivityTime; }
            set { _sActivityTime = value; }
        }

        private string[] _sCPTCodes = new string[999];
        public string[] sCPTCodes
        {
            get { return _sCPTCodes; }
            set { _sCPTCodes = value; }
        }

        private string[] _sSecondaryProviders = new string[999];
        public string[] sSecondaryProviders
        {
            get { return _sSecondaryProviders; }
            set { _sSecondaryProviders = value; }
        }

        private string _sGroupProgressNotes = null;
        public string sGroupProgressNotes
        {
            get { return _sGroupProgressNotes; }
            set { _sGroupProgressNotes = value; }
        }

        private string _sEducationTopic = null;
        public string sEducationTopic
        {
            get { return _sEducationTopic; }
            set { _sEducationTopic = value; }
        }

        private string _sGoal = null;
        public string sGoal
        {
            get { return _sGoal; }
            set { _sGoal = value; }
        }

        private string _sTime = null;
        public string sTime
        {
            get { return _sTime; }
            set { _sTime = value; }
        }

        private string _sLevelOfUnderstanding = null;
        public string sLevelOfUnderstanding
        {
            get { return _sLevelOfUnderstanding; }
            set { _sLevelOfUnderstanding = value; }
        }

        private string _sEducationComment = null;
        public string sEducationComment
        {
            get { return _sEducationComment; }
            set { _sEducationComment = value; }
        }

        private string _sEducationCPT = null;
        public string sEducationCPT
        {
            get { return _sEducationCPT; }
            set { _sEducationCPT = value; }
        }

        private string _sStatus = null;
        public string sStatus
        {
            get { return _sStatus; }
            set { _sStatus = value; }
        }

        private string _sIndividualGroup = null;
        public string sIndividualGroup
        {
            get { return _sIndividualGroup; }
            set { _sIndividualGroup = value; }
        }

        private string _sEducationProvider = null;
        public string sEducationProvider
        {
            get { return _sEducationProvider; }
            set { _sEducationProvider = value; }
        }

        private string[] _sEducationTopics = new string[999];
        public string[] sEducationTopics
        {
            get { return _sEducationTopics; }
            set { _sEducationTopics = value; }
        }

        private string _sGroupName = null;
        public string sGroupName
        {
            get { return _sGroupName; }
            set { _sGroupName = value; }
        }

        /// <summary>
        /// Static: ClearGroupVariables resets it to "" rather than null, so later checks see an
        /// empty string after a clear.
        /// </summary>
        static string _sErrorString = null;
        public static string sErrorString
        {
            get { return _sErrorString; }
            set { _sErrorString = value; }
        }

        /// <summary>
        /// Static list of 999 slots shared by all instances; nVisitErrorCounter is the separate
        /// count that goes with it.
        /// </summary>
        static string[] _sVisitErrors = new string[999];
        public static string[] sVisitErrors
        {
            get { return _sVisitErrors; }
            set { _sVisitErrors = value; }
        }

        /// <summary>
        /// Static group record identifier; ClearGroupVariables sets it to "".
        /// </summary>
        static string _sGroupAmhRec = null;
        public static string sGroupAmhRec
        {
            get { return _sGroupAmhRec; }
            set { _sGroupAmhRec = value; }
        }

        static int _nVisitErrorCounter = 0;
        public static int nVisitErrorCounter
        {
            get { return _nVisitErrorCounter; }
            set { _nVisitErrorCounter = value; }
        }

        static bool _bVisitError = false;
        public static bool bVisitError
        {
            get { return _bVisitError; }
            set { _bVisitError = value; }
        }

        /// <summary>
        /// This class's own static form-type field; PrintEncounter writes the one on
        /// clsVisitDataEntry instead, so this one is not changed there.
        /// </summary>
        static string _sEncounterFormType = null;
        public static string sEncounterFormType
        {
            get { return _sEncounterFormType; }
            set { _sEncounterFormType = value; }
        }

        /// <summary>
        /// These dictionaries are keyed by an Int32 supplied by callers. Adding a key that is
        /// already present throws from Dictionary.Add, while the indexer overwrites the value.
        /// </summary>
        private Dictionary<Int32, string> _sPOVArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> sPOVArray
        {
            get { return _sPOVArray; }
            set { _sPOVArray = value; }
        }

        private Dictionary<Int32, string> _sProgressNotesArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> sProgressNotesArray
        {
            get { return _sProgressNotesArray; }
            set { _sProgressNotesArray = value; }
        }

        private Dictionary<Int32, string> _CPTArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> CPTArray
        {
            get { return _CPTArray; }
            set { _CPTArray = value; }
        }

        private Dictionary<Int32, string> _sCommentNextAppointmentArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> sCommentNextAppointmentArray
        {
            get { return _sCommentNextAppointmentArray; }
            set { _sCommentNextAppointmentArray = value; }
        }

        private Dictionary<Int32, string> _sTimeInGroupArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> sTimeInGroupArray
        {
            get { return _sTimeInGroupArray; }
            set { _sTimeInGroupArray = value; }
        }

        private Dictionary<Int32, string> _VisitFlag = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> VisitFlag
        {
            get { return _VisitFlag; }
            set { _VisitFlag = value; }
        }

        private Dictionary<Int32, bool> _bAlreadyEdited = new Dictionary<Int32, bool>();
        public Dictionary<Int32, bool> bAlreadyEdited
        {
            get { return _bAlreadyEdited; }
            set { _bAlreadyEdited = value; }
        }

        private Dictionary<Int32, string> _sDeletedPOVsArray = new Dictionary<Int32, string>();
        public Dictionary<Int32, string> sDeletedPOVsArray
        {
            get { return _sDeletedPOVsArray; }
            set { _sDeletedPOVsArray = value; }
        }

        /// <summary>
        /// Static index shared by every instance, so two group forms open at once would see each
        /// other's value.
        /// </summary>
        static int _nIndexOn = 0;
        public static int nIndexOn
        {
            get { return _nIndexOn; }
            set { _nIndexOn = value; }
        }

        /// <summary>
        /// Preallocated to 999 null slots; nAmhRecCntr is the static count that goes with it,
        /// shared across instances even though this array is per instance.
        /// </summary>
        private string[] _sAmhRecCreated = new string[999];

        public string[] sAmhRecCreated
        {
            get { return _sAmhRecCreated; }
            set { _sAmhRecCreated = value; }
        }

        static int _nAmhRecCntr = 0;
        public static int nAmhRecCntr
        {
            get { return _nAmhRecCntr; }
            set { _nAmhRecCntr = value; }
        }

        static string _sPatientName = null;
        public static string sPatientName
        {
            get { return _sPatientName; }
            set { _sPatientName = value; }
        }

        static string _sPatientChart = null;
        public static string sPatientChart
        {
            get { return _sPatientChart; }
            set { _sPatientChart = value; }
        }

        static string _sPatientSex = null;
        public static string sPatientSex
        {
            get { return _sPatientSex; }
            set { _sPatientSex = value; }
        }

        static string _sPatientDOB = null;
        public static string sPatientDOB
        {
            get { return _sPatientDOB; }
            set { _sPatientDOB = value; }
        }

        static string _sPatStat = null;
        public static string sPatStat
        {
            get { return _sPatStat; }
            set { _sPatStat = value; }
        }

        static string _sTimeInGroup = null;
        public static string sTimeInGroup
        {
            get { return _sTimeInGroup; }
            set { _sTimeInGroup = value; }
        }

        /// <summary>
        /// Static duplicate flag shared process-wide.
        /// </summary>
        static bool _bDuplicate = false;
        public static bool bDuplicate
        {
            get { return _bDuplicate; }
            set { _bDuplicate = value; }
        }

        static string _IndVisitFlag = null;
        public static string IndVisitFlag
        {
            get { return _IndVisitFlag; }
            set { _IndVisitFlag = value; }
        }

        /// <summary>
        /// Saves the group-level record in one request of twenty fields. The five arrays (secondary
        /// providers, POVs, CPT codes, education topics, patients) are each flattened by
        /// ParseStringArray into one field. nNs is written as a decimal number. Uses local rd and
        /// ru, so the properties of the same names are left untouched.
        /// </summary>
        public string SaveGroupData(string sD, string sAMH, string sPP, string sPrg, string sGn, string sCl, Int32 nNs, string sToc, string sEloc, string sEd, string sCom, string sAct, string sAt, string[] sSp, string[] sPv, string sPrgN, string[] sCp, string[] sEdu, string[] sPat, string sCC)
        {
            clsRPMSUtil ru = new clsRPMSUtil();
            clsRPMSData rd = new clsRPMSData();
            String sMessage = "";
            string sSpStr = ru.ParseStringArray(sSp);
            string sPvStr = ru.ParseStringArray(sPv);
            string sCpStr = ru.ParseStringArray(sCp);
            string sEduStr = ru.ParseStringArray(sEdu);
            string sPatStr = ru.ParseStringArray(sPat);
            // Field positions follow this concatenation exactly, not the parameter list. The chief
            // complaint sCC goes last, after the flattened patient list.
            string sString = "AMHG SAVE GROUP DATA^" + sD + P + sAMH + P + sPP + P + sPrg + P + sGn + P + sCl + P + nNs + P + sToc + P + sEloc + P + sEd + P + sCom + P + sAct + P + sAt + P + sSpStr + P + sPvStr + P + sPrgN + P + sCpStr + P + sEduStr + P + sPatStr + P + sCC;
            
            string sLabel = "SaveGroupData";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Saves one patient's POV entry for the group: date, record, an already-joined POV string,
        /// then the patient number. sA2str is sent as given, unlike the arrays SaveGroupData
        /// flattens.
        /// </summary>
        public string SavePOV(string sD, string sAMH, string sA2str, Int32 nPat)
        {
            clsRPMSUtil ru = new clsRPMSUtil();
            clsRPMSData rd = new clsRPMSData();
            String sMessage = "";
            string sString = "AMHG SAVE GROUP IND POV^" + sD + P + sAMH + P + sA2str + P + nPat;
            string sLabel = "SaveGroupPOV";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Same layout as SavePOV, under the CPT command and label.
        /// </summary>
        public string SaveCPT(string sD, string sAMH, string sA2str, Int32 nPat)
        {
            clsRPMSUtil ru = new clsRPMSUtil();
            clsRPMSData rd = new clsRPMSData();
            String sMessage = "";
            string sString = "AMHG SAVE GROUP IND CPT^" + sD + P + sAMH + P + sA2str + P + nPat;
            string sLabel = "SaveGroupCPT";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Saves one patient's progress notes and next-appointment comment together, with the chief
        /// complaint last. It goes through InitializeClasses, so rd and ru here are the freshly
        /// created properties, not locals.
        /// </summary>
        public string SaveProgressNotesCommentNextAppointment(string sD, string sAMH, string sPnstr, string sCastr, Int32 nPat, string sCC)
        {
            InitializeClasses();
            String sMessage = "";

            string sString = "AMHG SAVE GROUP IND PNCA^" + sD + P + sAMH + P + sPnstr + P + sCastr + P + nPat + P + sCC;
            string sLabel = "SaveGroupPnCa";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                sMessage = ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
            return sMessage;
        }

        /// <summary>
        /// Resets the shared group record and error string to "", then clears visit-entry state. vd
        /// is a brand-new clsVisitDataEntry at that point, because InitializeClasses has just
        /// replaced it.
        /// </summary>
        public void ClearGroupVariables()
        {
            InitializeClasses();
            sGroupAmhRec = "";
            sErrorString = "";
            vd.ClearVisitDataEntryVariables();
        }

        /// <summary>
        /// Links existing records to a group. sRecs is flattened into one field, and sGAmhRec goes
        /// through M.Piece with the "|" separator and 1 rather than being sent as given.
        /// </summary>
        public void AddMHRecToGroup(string d, string sGAmhRec, string[] sRecs)
        {
            InitializeClasses();
            string s = ru.ParseStringArray(sRecs);
            string sString = "AMHG SAVE MH RECS TO GROUP^" + d + P + GalvoZa.BMXNet.M.Piece(sGAmhRec, P, 1) + P + s;
            string sLabel = "SaveMHRecToGroup";
            string sResultsFormat = "Generic";
            try
            {
                // No CheckForError follows here, so this method gives neither a message nor a
                // return value; only exceptions reach GenericError.
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
        }

        /// <summary>
        /// Only records the form type in clsVisitDataEntry's static field; sAmhRec is not used and
        /// no request is sent.
        /// </summary>
        public void PrintEncounter(string sAmhRec, string sFormType)
        {
            clsVisitDataEntry.sEncounterFormType = sFormType;
        }

        /// <summary>
        /// Asks for a group's patient records under the label "GroupPatients". DeleteGroupVisit
        /// then reads a table of that exact name from clsSystemVariables.dsDataSet, so the label
        /// and that lookup must stay in step.
        /// </summary>
        public void GetGroupPatientRecords(string sGp)
        {
            InitializeClasses();
            string sString = "AMHG GET GROUP PATIENTS^" + sGp;
            string sLabel = "GroupPatients";
            string sResultsFormat = "Generic";
            try
            {
                rd.CheckTable(sString, sLabel, sResultsFormat, true);
                ru.CheckForError(sLabel);
            }
            catch (Exception e)
            {
                ru.GenericError(e, sString);
            }
        }

        /// <summary>
        /// bgi deletes every patient visit in the group, and bgp deletes the group visit itself.
        /// The individual visits are listed and deleted first, then the group request is sent. With
        /// both flags false, nothing is sent.
        /// </summary>
        public void DeleteGroupVisit(string slv, bool bgp, bool bgi)
        {
            InitializeClasses();

            if (bgi == true)
            { 
                // Calling this runs InitializeClasses again, so the vd used below is a newer
                // instance than the one made at the top of this method.
                GetGroupPatientRecords(slv);
                // If the lookup left no "GroupPatients" table in the shared data set, no
                // individual visit is deleted. The group deletion below still runs when bgp is
                // true.
                if (clsSystemVariables.dsDataSet.Tables.Contains("GroupPatients") == true)
                {
                    DataTable dt = (DataTable)clsSystemVariables.dsDataSet.Tables["GroupPatients"];
                    // Each row is scanned across all columns, and only a column named exactly
                    // "AMHREC" is used. So each row gives at most one delete, and rows are skipped
                    // if the table has no such column.
                    foreach (DataRow row in dt.Rows)
                    {
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (col.ColumnName == "AMHREC")
                            {
                                string sir = Convert.ToString(row[col]);
                                // Convert.ToString turns a DBNull cell into an empty string, which
                                // would then be passed to DeleteVisit as given.
                                vd.DeleteVisit(sir);
                            }
                        }
                    }
                }
            }
            // Runs whether or not any individual visits were found or deleted above.
            if (bgp == true)
            {
                string sString = "AMHG DELETE GROUP VISIT^" + slv;
                string sLabel = "DeleteGroupVisit";
                string sResultsFormat = "Generic";
                try
                {
                    rd.CheckTable(sString, sLabel, sResultsFormat, true);
                    ru.CheckForError(sLabel);
                }
                catch (Exception e)
                {
                    ru.GenericError(e, sString);
                }
            }
        }

        /// <summary>
        /// Replaces rd, ru and vd on every call, so none of the three carries state from one method
        /// call to the next.
        /// </summary>
        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            vd = new clsVisitDataEntry();
        }
    }
}

/// <summary>
/// Holds a Vt terminal control's appearance and encoding so they can be serialized and reapplied.
/// Font and Encoding are reference types, so a copy of this struct shares those objects with the
/// original.
/// </summary>
[Serializable]
public struct VtSettings
{
    public Font Font;
    public Color ForeColor;
    public Color BoldColor;
    public Color BackColor;
    public Color BoldNegativeColor;
    public Color CursorColor;
    public CursorStyle CursorStyle;
    public Dart.Emulation.NationalCharSet Charset;
    public int BlinkIntensity;
    public System.Text.Encoding Encoding;
    public Size CellSize;
    public AnsiColor AnsiColor;

    /// <summary>
    /// Takes a snapshot of the control's current values. The struct's Charset field is filled from
    /// the control's NationalCharSet property.
    /// </summary>
    public VtSettings(Dart.Emulation.Vt vt)
    {
        Font = vt.Font;
        ForeColor = vt.ForeColor;
        BackColor = vt.BackColor;
        BoldColor = vt.BoldColor;
        BoldNegativeColor = vt.BoldNegativeColor;
        CursorColor = vt.CursorColor;
        CursorStyle = vt.CursorStyle;
        Charset = vt.NationalCharSet;
        BlinkIntensity = vt.BlinkIntensity;
        Encoding = vt.Encoding;
        CellSize = vt.CellSize;
        AnsiColor = vt.AnsiColor;
    }

    /// <summary>
    /// Writes the stored values back onto a control.
    /// </summary>
    public void Apply(Dart.Emulation.Vt vt)
    {
        vt.Font = this.Font;
        vt.ForeColor = this.ForeColor;
        vt.BoldColor = this.BoldColor;
        vt.BoldNegativeColor = this.BoldColor;
        vt.BackColor = this.BackColor;
        vt.BoldNegativeColor = this.BoldNegativeColor;
        vt.CursorColor = this.CursorColor;
        vt.CursorStyle = this.CursorStyle;
        vt.NationalCharSet = this.Charset;
        vt.BlinkIntensity = this.BlinkIntensity;
        vt.Encoding = this.Encoding;
        vt.CellSize = this.CellSize;
        vt.AnsiColor = this.AnsiColor;
    }

    /// <summary>
    /// Copies the same twelve settings straight from one control to another without going through
    /// the struct.
    /// </summary>
    public static void Copy(Dart.Emulation.Vt source, Dart.Emulation.Vt destination)
    {
        destination.Font = source.Font;
        destination.BackColor = source.BackColor;
        destination.ForeColor = source.ForeColor;
        destination.BoldColor = source.BoldColor;
        destination.BoldNegativeColor = source.BoldNegativeColor;
        destination.CursorColor = source.CursorColor;
        destination.CursorStyle = source.CursorStyle;
        destination.NationalCharSet = source.NationalCharSet;
        destination.BlinkIntensity = source.BlinkIntensity;
        destination.Encoding = source.Encoding;
        destination.CellSize = source.CellSize;
        destination.AnsiColor = source.AnsiColor;
    }

    /// <summary>
    /// Turns an Encoding into a short name from its runtime type name, which is what
    /// Object.ToString returns here. For example, "System.Text.UTF8Encoding" is cut after the last
    /// dot to "UTF8Encoding", then "Encoding" is removed, leaving "UTF8". A null encoding throws on
    /// ToString.
    /// </summary>
    public static string GetEncodingShorthand(System.Text.Encoding encoding)
    {
        var result = encoding.ToString();
        // If the type name has no dot, LastIndexOf returns -1, and Substring(0) keeps the whole
        // name before "Encoding" is removed.
        result = result.Substring(result.LastIndexOf(".") + 1).Replace("Encoding", "");
        // Any name still containing "CodePage" becomes "Default", so a type such as
        // SBCSCodePageEncoding reads back as Encoding.Default in TranslateEncodingShorthand.
        return result.Contains("CodePage") ? "Default" : result;
    }

    /// <summary>
    /// Turns a short name back into an Encoding, ignoring case, so "UTF8" and "utf8" both give
    /// UTF8. A null string throws on ToLower.
    /// </summary>
    public static System.Text.Encoding TranslateEncodingShorthand(string encoding)
    {
        switch (encoding.ToLower())
        {
            case "default":
                return System.Text.Encoding.Default;
            case "unicode":
                return System.Text.Encoding.Unicode;
            case "utf7":
                return System.Text.Encoding.UTF7;
            case "utf8":
                return System.Text.Encoding.UTF8;
            // Any other name falls back to ASCII. So "ASCII" maps correctly, but a name such as
            // "UTF32" from GetEncodingShorthand does not round-trip and also comes back as ASCII.
            default:
                return System.Text.Encoding.ASCII;
        }
    }
}
