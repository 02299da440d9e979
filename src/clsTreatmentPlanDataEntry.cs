/*
 * Holds treatment plan data entered on forms and sends save and delete requests for it. Instance
 * properties carry one plan's dates, program, provider, diagnosis, axis and narrative values;
 * static properties hold participant, review and form state shared by every instance in the
 * process. Each request method builds a request string, a tag name and a caret followed by
 * pipe-separated fields, and passes it to clsRPMSData.CheckTable with an entry name and the type
 * "Generic". It then calls clsRPMSUtil.CheckForError with the same entry name and, except for
 * delete, returns that result. clsPatientMultiple keeps static patient-selection values so one
 * form can set them and another read them.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Mixes per-object plan values with static values, so two instances share every static member;
    /// setting a static property through one form changes it for all.
    /// </summary>
    public class clsTreatmentPlanDataEntry
    {

        #region Fields for Treatment plan

        /// <summary>
        /// Each plan value is kept as a string and stays null until set; nothing here checks or
        /// converts dates or codes.
        /// </summary>
        private string _sDateEstablished = null;
        private string _sProgram = null;
        private string _sTargetDate = null;
        private string _sReviewDate = null;
        private string _sDateClosed = null;
        private string _sCaseAdmit = null;
        private string _sDesignatedProvider = null;
        private string _sConcurringSupervisor = null;
        private string _sDateConcurred = null;
        private string _Dx = null;
        private string _sAxisI = null;
        private string _sAxisII = null;
        private string _sAxisIII = null;
        /// <summary>
        /// Each new instance starts with its own 999-slot array of nulls; the setter can replace it
        /// with an array of any length.
        /// </summary>
        private string[] _sAxisIV = new string[999];
        private string _sAxisV = null;
        private string _sNarrative = null;
        private string _sProblemList = null;
        private string _sGAF = null;

        /// <summary>
        /// Static backing fields exist once per process and keep their values between plans until
        /// assigned again or cleared.
        /// </summary>
        private static string _sAmhRec = null;
        private static bool _bEditParticipants = false;
        private static bool _bEditPlanParticipants = false;
        private static bool _bParticipantsSelected = false;
        private static bool _bPlanParticipantsSelected = false;
        private static string _sParticipantText = null;
        private static string _sPlanParticipantText = null;
        private static string _sRelationshipText = null;
        private static string _sPlanRelationshipText = null;
        /// <summary>
        /// These four arrays start with 999 null slots each, the length ClearTreatmentPlanVariables
        /// passes to Array.Clear.
        /// </summary>
        private static string[] _sParticipantsArray = new string[999];
        private static string[] _sPlanParticipantsArray = new string[999];
        private static string[] _sReviewDataSave = new string[999];
        private static string[] _sParticipantsSaveArray = new string[999];
        private static string[] _sProgressSummarySaveArray = new string[999];
        private static string _sFormType = null;
        private static string _sReviewsToPrint = null;

        #endregion

        #region Properties for Treatment plan

        // AMH record passed in from TreatmentDataEntry form: static
        public static string sAmhRec
        {
            get { return _sAmhRec; }
            set { _sAmhRec = value; }
        }

        // Participatns
        // Edit participants: static
        public static bool bEditParticipants
        {
            get { return _bEditParticipants; }
            set { _bEditParticipants = value; }
        }

        public static bool bEditPlanParticipants
        {
            get { return _bEditPlanParticipants; }
            set { _bEditPlanParticipants = value; }
        }

        // Participants selected after Save: static
        public static bool bParticipantsSelected
        {
            get { return _bParticipantsSelected; }
            set { _bParticipantsSelected = value; }
        }

        public static bool bPlanParticipantsSelected
        {
            get { return _bPlanParticipantsSelected; }
            set { _bPlanParticipantsSelected = value; }
        }

        // Participants text for popup: static
        public static string sParticipantText
        {
            get { return _sParticipantText; }
            set { _sParticipantText = value; }
        }

        public static string sPlanParticipantText
        {
            get { return _sPlanParticipantText; }
            set { _sPlanParticipantText = value; }
        }

        // relationship text: static
        public static string sRelationshipText
        {
            get { return _sRelationshipText; }
            set { _sRelationshipText = value; }
        }

        public static string sPlanRelationshipText
        {
            get { return _sPlanRelationshipText; }
            set { _sPlanRelationshipText = value; }
        }

        // Participants from the query and for save: static
        // saves the participant array passed back from popup form, used for save
        public static string[] sParticipantsArray
        {
            get { return _sParticipantsArray; }
            set { _sParticipantsArray = value; }
        }

        // saves the plan participants array passed back from popup form, used for save
        public static string[] sPlanParticipantsArray
        {
            get { return _sPlanParticipantsArray; }
            set { _sPlanParticipantsArray = value; }
        }

        //  Save Review Data array: static
        public static string[] sReviewDataSave
        {
            get { return _sReviewDataSave; }
            set { _sReviewDataSave = value; }
        }

        // Save participants array: static
        public static string[] sParticipantsSaveArray
        {
            get { return _sParticipantsSaveArray; }
            set { _sParticipantsSaveArray = value; }
        }

        // Progress Summary save data: static
        public static string[] sProgressSummarySaveArray
        {
            get { return _sProgressSummarySaveArray; }
            set { _sProgressSummarySaveArray = value; }
        }

        public string sDateEstablished
        {
            get { return _sDateEstablished; }
            set { _sDateEstablished = value; }
        }

        public string sProgram
        {
            get { return _sProgram; }
            set { _sProgram = value; }
        }

        public string sTargetDate
        {
            get { return _sTargetDate; }
            set { _sTargetDate = value; }
        }

        public string sReviewDate
        {
            get { return _sReviewDate; }
            set { _sReviewDate = value; }
        }

        public string sDateClosed
        {
            get { return _sDateClosed; }
            set { _sDateClosed = value; }
        }

        public string sCaseAdmit
        {
            get { return _sCaseAdmit; }
            set { _sCaseAdmit = value; }
        }

        public string sDesignatedProvider
        {
            get { return _sDesignatedProvider; }
            set { _sDesignatedProvider = value; }
        }
        public string sConcurringSupervisor
        {
            get { return _sConcurringSupervisor; }
            set { _sConcurringSupervisor = value; }
        }
        public string sDateConcurred
        {
            get { return _sDateConcurred; }
            set { _sDateConcurred = value; }
        }
        public string Dx
        {
            get { return _Dx; }
            set { _Dx = value; }
        }

        public string sAxisI
        {
            get { return _sAxisI; }
            set { _sAxisI = value; }
        }

        public string sAxisII
        {
            get { return _sAxisII; }
            set { _sAxisII = value; }
        }

        public string sAxisIII
        {
            get { return _sAxisIII; }
            set { _sAxisIII = value; }
        }

        /// <summary>
        /// Static, so one form type and one reviews-to-print value are visible to every instance.
        /// </summary>
        public static string sFormType
        {
            get { return _sFormType; }
            set { _sFormType = value; }
        }
        public static string sReviewsToPrint
        {
            get { return _sReviewsToPrint; }
            set { _sReviewsToPrint = value; }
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

        public string sNarrative
        {
            get { return _sNarrative; }
            set { _sNarrative = value; }
        }

        public string sProblemList
        {
            get { return _sProblemList; }
            set { _sProblemList = value; }
        }

        public string sGAF
        {
            get { return _sGAF; }
            set { _sGAF = value; }
        }

        #endregion

        #region Methods for Treatment Plan

        //
        // clear treatment plan variables that are only used in treatment plan...
        public void ClearTreatmentPlanVariables()
        {
            // Resets only the participant text, relationship text and four static arrays; the
            // plan-participant members, the edit and selected flags and all instance values keep
            // their contents. Array.Clear is given a fixed length of 999, so each array must still
            // hold at least 999 elements; one assigned through its setter with fewer makes
            // Array.Clear throw, and a null one throws as well.
            sParticipantText = "";
            sRelationshipText = "";
            System.Array.Clear(sParticipantsArray, 0, 999);
            System.Array.Clear(sReviewDataSave, 0, 999);
            System.Array.Clear(sParticipantsSaveArray, 0, 999);
            System.Array.Clear(sProgressSummarySaveArray, 0, 999);
        }

        //
        // Delete treatment plan
        public void DeleteTreatmentPlan(string slv)
        {
            // New helper objects are made on each call, and the method reads no fields or
            // properties of this class.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            // the lookup value variable contains both the program and the date
            // of the modified review data - this can be used to retrieve the 
            // original plan to modify it, and is passed in from the patient manager
            string sEnTagDesc = "AMHG DELETE TREATMENT PLAN^" + slv;
            // The entry name is passed to both CheckTable and CheckForError so the error check
            // matches this request.
            string sEnEntry = "DeleteTreatmentPlan";
            string sEnType = "Generic";

            try
            {
                // The CheckForError result is discarded here. Any exception from either call goes
                // to GenericError with the request string and is not rethrown, so the caller gets
                // no sign of failure.
                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }
        }

        //
        // save treatment plan for prob and axis iv, goal and intervention will be in the 
        // overall history review data array
        public string SaveTreatmentPlan(string sD, string sAMH, int nPat, string sDe, string sPro, string sTd,
                                        string sRd, string sDc, string sDp,  string sA5, string sCa, string sCd,
                                        string sCs, string sPrbl, string sGAF, string[] sPp)
        {
            // Sends one request with fifteen scalar fields plus the flattened participant array,
            // and returns the CheckForError result, or "" when an exception is caught.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            string sEnResult = "";
            // The participant array is reduced to one string by ParseStringArray and appended as
            // the last field after the GAF value.
            string sPpar = clsRPMSUtil.ParseStringArray(sPp);

            // call the module to save the treatment plan
            string sEnTagDesc = "AMHG SAVE TREATMENT PLAN^" + sD + "|" + sAMH + "|" + nPat + "|" + sDe + "|" + sPro + "|" + sTd + "|" + sRd + "|" + sDc + "|" +
                                 sDp +  "|" + sA5 + "|" + sCa + "|" + sCd + "|" + sCs + "|" + sPrbl + "|" + sGAF + "|" + sPpar;
            // Fields in the request are positional: sD, sAMH, nPat, then date established through
            // GAF in parameter order. For example nPat 42 is written as "42", and a null argument
            // adds nothing, so it leaves two pipes side by side and keeps later fields in place. A
            // value that itself contains "|" adds an extra field boundary.
            string sEnEntry = "SaveTreatmentPlan";
            string sEnType = "Generic";

            try
            {
                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                // sEnResult is assigned only after CheckTable returns without throwing; an
                // exception in either call leaves it "".
                sEnResult = clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }

            return sEnResult;
        }

        //
        // save treatment plan problems
        public string SaveProblem(string sD, string sAMH, int nPat, string sA1, string sA2, string sA3, string[] sA4)
        {
            // Sends the three single-value axis fields and the array of axis IV entries as one
            // request, with the same "" result on a caught exception.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            string sEnResult = "";

            // prepare data for addition to the History record
            string sEnPros = clsRPMSUtil.ParseStringArray(sA4);

            // call the module to save the treatment problem
            string sEnTagDesc = "AMHG SAVE TREATMENT PROBLEM^" + sD + "|" + sAMH + "|" + nPat + "|" + sA1 + "|" + sA2 + "|" + sA3 + "|" + sEnPros;
            // The entry name differs from the tag wording, and the same name goes to
            // CheckForError.
            string sEnEntry = "SaveTreatmentProblem";
            string sEnType = "Generic";

            try
            {

                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                sEnResult = clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }

            return sEnResult;
        }

        // save treatment plan Dx
        public string SaveDx(string sD, string sAMH, int nPat, string Dx)
        {
            // Sends only the date, AMH value, patient number and the diagnosis text as four
            // fields.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            string sEnResult = "";

            // call the module to save the treatment plan Dx
            string sEnTagDesc = "AMHG SAVE TP DX^" + sD + "|" + sAMH + "|" + nPat + "|" + Dx;
            // As in the other methods, CheckForError receives this entry name, not the tag.
            string sEnEntry = "SaveTreatmentProblemDx";
            string sEnType = "Generic";

            try
            {
                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                sEnResult = clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }

            return sEnResult;
        }
        //
        // save the narrative
        public string SaveNarrative(string sD, string sAMH, int nPat, string sNarr)
        {
            // The narrative text is put in the request unchanged, so any pipe or caret inside it
            // becomes part of the delimited string.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            string sEnResult = "";

            // call the module to save the treatment narrative
            string sEnTagDesc = "AMHG SAVE TREATMENT NARRATIVE^" + sD + "|" + sAMH + "|" + nPat + "|" + sNarr;
            // The same pattern as the other saves: the result is "" unless both calls finish
            // without an exception.
            string sEnEntry = "SaveTreatmentNarrative";
            string sEnType = "Generic";

            try
            {
                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                sEnResult = clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }

            return sEnResult;
        }

        //
        // save review goals, inteventions, responses and progress summary
        public string SaveReviewData(string sD, string sAMH, int nPat, string[] sRd, string[] sPd, string[] sPgd)
        {
            // Sends three arrays, review data, participant data and progress summary data, after
            // the date, AMH value and patient number.
            clsRPMSData clsRPMSData = new clsRPMSData();
            clsRPMSUtil clsRPMSUtil = new clsRPMSUtil();

            string sEnResult = "";

            // convert arrays to strings
            string sEnReds = clsRPMSUtil.ParseStringArray(sRd);
            // Each array is flattened on its own, so the request has six pipe-separated fields
            // whatever the array lengths; how the flattened text separates elements depends on
            // ParseStringArray.
            string sEnPpds = clsRPMSUtil.ParseStringArray(sPd);
            string sEnPgds = clsRPMSUtil.ParseStringArray(sPgd);



            // call the module to save the treatment review
            string sEnTagDesc = "AMHG SAVE TREATMENT REVIEW^" + sD + "|" + sAMH + "|" + nPat + "|" + sEnReds + "|" + sEnPpds + "|" + sEnPgds;
            // This entry name is passed to both calls so the error check reads this request's
            // outcome.
            string sEnEntry = "SaveTreatmentReview";
            string sEnType = "Generic";

            try
            {
                // Exceptions are reported through GenericError with the full request string and
                // then swallowed, giving a "" return.
                clsRPMSData.CheckTable(sEnTagDesc, sEnEntry, sEnType, true);
                sEnResult = clsRPMSUtil.CheckForError(sEnEntry);
            }
            catch (Exception exception)
            {
                clsRPMSUtil.GenericError(exception, sEnTagDesc);
            }

            return sEnResult;
        }

        #endregion
    }

    /// <summary>
    /// Has only static members, so no instance is needed, and values set by one form stay until
    /// overwritten.
    /// </summary>
    public class clsPatientMultiple
    {

        // the SearchItemSelectedArray/String is used by the main form to perform encounter updates, or
        // to pass these values onto another object (encounters)

        // this class is used to track multiple patient selections in the search form
        private static bool _bItemSelected;
        /// <summary>
        /// Holds the selection as a single string; the array below holds it as 999 separate slots,
        /// and nothing here keeps the two in step.
        /// </summary>
        private static string _sSearchItemSelectedString;
        /// <summary>
        /// Starts with 999 null slots; the setter may replace it with an array of any length.
        /// </summary>
        private static string[] _sSearchItemSelectedArray = new string[999];
        /// <summary>
        /// These six values describe one patient, and each is set and read as a string with no
        /// check that they belong to the same record.
        /// </summary>
        private static string _sPatientIEN;
        private static string _sPatientName;
        private static string _sSex;
        private static string _sAge;
        private static string _sDOB;
        private static string _sChart;

        // true if something is selected at the end
        public static bool bItemSelected
        {
            get { return _bItemSelected; }
            set { _bItemSelected = value; }
        }

        public static string sSearchItemSelectedString
        {
            get { return _sSearchItemSelectedString; }
            set { _sSearchItemSelectedString = value; }
        }

        public static string[] sSearchItemSelectedArray
        {
            get { return _sSearchItemSelectedArray; }
            set { _sSearchItemSelectedArray = value; }
        }

        //set and retrieve selected values in the patientmultiple form
        public static string sPatientIEN
        {
            get { return _sPatientIEN; }
            set { _sPatientIEN = value; }
        }

        public static string sPatientName
        {
            get { return _sPatientName; }
            set { _sPatientName = value; }
        }

        public static string sSex
        {
            get { return _sSex; }
            set { _sSex = value; }
        }

        public static string sAge
        {
            get { return _sAge; }
            set { _sAge = value; }
        }

        public static string sDOB
        {
            get { return _sDOB; }
            set { _sDOB = value; }
        }

        public static string sChart
        {
            get { return _sChart; }
            set { _sChart = value; }
        }
    }
}
