/*
 * Sends one administrative data entry as a single delimited remote query through clsRPMSData and
 * returns whatever clsRPMSUtil.CheckForError reports for the result table. The instance properties
 * and the static sAmhRec only hold values. SaveAdministrativeData works from its thirteen
 * parameters and creates its own rd and ru, so every field has to be passed to it in the expected
 * order.
 */
using System.Data;

namespace GalvoZa.BehavioralHealthC
{
    public class clsAdministrativeDataEntry
    {
        /// <summary>
        /// P holds the field separator "|", but the query below writes the same character
        /// literally, so changing P alone does not change the query format.
        /// </summary>
        private const string P = "|";
        private clsRPMSData _rd;
        private clsRPMSUtil _ru;
        /// <summary>
        /// Static, so one value is shared by every instance and stays set between uses.
        /// </summary>
        private static string _sAmhRec;
        private string _sEncounterDate;
        private string _sProgram;
        private string _sProvider;
        private string _sPOV;
        private string _sNarrative;
        private string _sActivity;
        private string _sActivityTime;
        private string _sNumberServed;
        private string _sComment;
        private string _sLocationIEN;
        private string _sCommunityIEN;

        /// <summary>
        /// SaveAdministrativeData replaces this with a new instance on each call, so a value
        /// assigned here beforehand is not the one the call uses.
        /// </summary>
        public clsRPMSData rd
        {
            get
            {
                return _rd;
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
                return _ru;
            }

            set
            {
                _ru = value;
            }
        }

        public static string sAmhRec
        {
            get
            {
                return _sAmhRec;
            }

            set
            {
                _sAmhRec = value;
            }
        }

        public string sEncounterDate
        {
            get
            {
                return _sEncounterDate;
            }

            set
            {
                _sEncounterDate = value;
            }
        }

        public string sProgram
        {
            get
            {
                return _sProgram;
            }

            set
            {
                _sProgram = value;
            }
        }

        public string sProvider
        {
            get
            {
                return _sProvider;
            }

            set
            {
                _sProvider = value;
            }
        }

        public string sPOV
        {
            get
            {
                return _sPOV;
            }

            set
            {
                _sPOV = value;
            }
        }

        public string sNarrative
        {
            get
            {
                return _sNarrative;
            }

            set
            {
                _sNarrative = value;
            }
        }

        public string sActivity
        {
            get
            {
                return _sActivity;
            }

            set
            {
                _sActivity = value;
            }
        }

        public string sActivityTime
        {
            get
            {
                return _sActivityTime;
            }

            set
            {
                _sActivityTime = value;
            }
        }

        public string sNumberServed
        {
            get
            {
                return _sNumberServed;
            }

            set
            {
                _sNumberServed = value;
            }
        }

        public string sComment
        {
            get
            {
                return _sComment;
            }

            set
            {
                _sComment = value;
            }
        }

        public string sLocationIEN
        {
            get
            {
                return _sLocationIEN;
            }

            set
            {
                _sLocationIEN = value;
            }
        }

        public string sCommunityIEN
        {
            get
            {
                return _sCommunityIEN;
            }

            set
            {
                _sCommunityIEN = value;
            }
        }

        /// <summary>
        /// Parameters are joined in their declared order, and a field's position in the string is
        /// all that tells the receiver which field it is.
        /// </summary>
        public string SaveAdministrativeData(string sD, string sAMH, string sEd, string sPrg, string sPrv, string sPv, string sN, string sA, string sAt, string sNs, string sL, string sC, string sCmt)
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            string retVal = "";
            // Example: with the thirteen arguments a through m the query is "AMHG SAVE
            // ADMINISTRATIVE DATA^a|b|c|d|e|f|g|h|i|j|k|l|m". A null argument concatenates as an
            // empty string and keeps its slot. A value that itself contains "|" adds a separator
            // and shifts every later field.
            string sQuery = "AMHG SAVE ADMINISTRATIVE DATA^" +
                sD + "|" + sAMH + "|" + sEd + "|" + sPrg + "|" + sPrv + "|" + sPv + "|" + sN + "|" + sA + "|" + sAt + "|" + sNs + "|" + sL + "|" + sC + "|" + sCmt;
            // The result is stored under this name in the shared clsSystemVariables.dsDataSet, and
            // CheckForError then looks it up by the same name.
            string sTable = "SaveAdministrativeData";
            string sResultType = "Generic";
            try
            {
                rd.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                // retVal changes from its initial "" only if execution reaches this line.
                retVal = ru.CheckForError(sTable);
            }
            catch (System.Exception ex)
            {
                // On any exception the full query is passed to GenericError and the method returns
                // the initial empty string.
                ru.GenericError(ex, sQuery);
            }
            return retVal;
        }
    }
}
