/*
 * Sends case management, patient information and personal history saves, and case management
 * deletes, to the back end as single command strings. Each operation first creates new rd and ru
 * objects. It then builds a tag of the form "AMHG <ACTION>^" followed by the arguments joined with
 * "|", and passes that tag to rd.CheckTable together with a per-operation table name and
 * "Generic". The save methods return ru.CheckForError for that table name. Any exception is passed
 * to ru.GenericError along with the tag.
 */
using System;

namespace GalvoZa.BehavioralHealthC
{
    public class clsCaseManagement
    {
        private clsRPMSData _rd = null;
        private clsRPMSUtil _ru = null;
        private const string P = @"|";

        /// <summary>
        /// These properties are public so callers can assign them, but every save and delete calls
        /// InitializeClasses first, which replaces both rd and ru with new instances.
        /// </summary>
        public clsRPMSData rd
        {
            get
            {
                return (_rd);
            }

            set
            {
                _rd = value;
            }
        }

        public clsRPMSUtil ru
        {
            get
            {
                return (_ru);
            }

            set
            {
                _ru = value;
            }
        }

        // *********************** Public Properties for Case Management Fields

        public static string sAmhRec { get; set; }
        public string sProgram { get; set; }
        public string sCaseOpenDate { get; set; }
        public string sProvider { get; set; }
        public string sProblem { get; set; }
        public string sCaseAdmitDate { get; set; }
        public string sNextReviewDate { get; set; }
        public string sCaseClosedDate { get; set; }
        public string sDisposition { get; set; }
        public string sComments { get; set; }

        // ************************ Public Properties for Patient Information Fields

        public string sDesMHProvider { get; set; }
        public string sDesSSProvider { get; set; }
        public string sDesCDProvider { get; set; }
        public string sDesProviderOther { get; set; }
        public string sOtherProviderNonRPMSa { get; set; }
        public string sOtherProviderNonRPMSb { get; set; }
        public string sPatientFlag { get; set; }
        public string sPatientFlagNarrative { get; set; }

        // ********************** Public Properties for Personal History

        public string[] sPersonalHistory
        {
            get
            {
                return _sPersonalHistory;
            }
            set
            {
                _sPersonalHistory = value;
            }
        }
        /// <summary>
        /// Starts as 999 null slots. The setter swaps in the caller's array, so after any
        /// assignment the length is whatever the caller supplied.
        /// </summary>
        private string[] _sPersonalHistory = new string[999];

        public string SaveCaseManagement(string sD, string sAMH, string sPrg, string sCo, string sPp, string sPov, string sCa, string sNr, string sDc, string sDsp, string sCmt, int nPat)
        {
            InitializeClasses();
            string sResult = "";

            // The fields are positional, so the argument order here must match what the receiving
            // side reads. A null string concatenates as an empty field and keeps later positions
            // in place, and nPat is appended as its decimal text.
            string sMTag = "AMHG SAVE CASE MANAGEMENT^" + sD + @"|" + sAMH + @"|" + sPrg + @"|" + sCo + @"|" + sPp + @"|" + sPov + @"|" + sCa + @"|" + sNr + @"|" + sDc + @"|" + sDsp + @"|" + sCmt + @"|" + nPat;
            string sMtable = "SaveCaseManagement";
            string sSubscripts = "Generic";
            try
            {
                rd.CheckTable(sMTag, sMtable, sSubscripts, true);
                // The result is whatever CheckForError reports for this table name. If CheckTable
                // or CheckForError throws, GenericError receives the full tag and the method
                // returns the empty string it started with.
                sResult = ru.CheckForError(sMtable);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sMTag);
            }

            return sResult;
        }

        public string SavePatientInformation(string sD, int nPat, string sDmp, string sDsp, string sDcp, string sDpo, string sDona, string sDonb, string sFlg, string sFlgn)
        {
            InitializeClasses();
            string sResult = "";
            string sMTag = "AMHG SAVE PATIENT INFORMATION^" + sD + @"|" + nPat + @"|" + sDmp + @"|" + sDsp + @"|" + sDcp + @"|" + sDpo + @"|" + sDona + @"|" + sDonb + @"|" + sFlg + @"|" + sFlgn;
            string sMtable = "SavePatientInformation";
            string sSubscripts = "Generic";
            try
            {
                rd.CheckTable(sMTag, sMtable, sSubscripts, true);
                sResult = ru.CheckForError(sMtable);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sMTag);
            }

            return sResult;
        }

        public string SavePersonalHistory(string sD, int nPat, string[] sPh)
        {
            InitializeClasses();

            string sResult = "";
            // ParseStringArray runs before the try block, so an exception from it reaches the
            // caller instead of GenericError.
            string sHistory = ru.ParseStringArray(sPh);

            string sMTag = "AMHG SAVE PERSONAL HISTORY^" + sD + @"|" + nPat + @"|" + sHistory;
            string sMtable = "SavePersonalHistory";
            string sSubscripts = "Generic";
            try
            {
                rd.CheckTable(sMTag, sMtable, sSubscripts, true);
                sResult = ru.CheckForError(sMtable);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sMTag);
            }
            return sResult;
        }

        /// <summary>
        /// slv is appended unchanged after the delete prefix. The CheckForError result is
        /// discarded, so the caller gets no outcome beyond what CheckForError or GenericError do
        /// themselves.
        /// </summary>
        public void DeleteCaseManagement(string slv)
        {
            InitializeClasses();

            string sMTag = "AMHG DELETE CASE MANAGEMENT^" + slv;
            string sMtable = "DeleteCaseManagement";
            string sSubscripts = "Generic";
            try
            {
                rd.CheckTable(sMTag, sMtable, sSubscripts, true);
                ru.CheckForError(sMtable);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sMTag);
            }
        }

        /// <summary>
        /// Creates new rd and ru on every call, so each operation works with new instances rather
        /// than ones left over from an earlier call or assigned by a caller.
        /// </summary>
        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
        }
    }
}
