/*
 * Holds the values of one community activity entry in properties and saves an entry through
 * SaveCommunityActivity. The save does not read the instance properties. Every value arrives as a
 * parameter, is joined into one data string led by the AMHG SAVE COMMUNITY ACTIVITY name, and is
 * passed to clsRPMSData.CheckTable. clsRPMSUtil.CheckForError then supplies the return value.
 * sAmhRec, sPOVCode, sPOVNarrative and sOther are static, so one value is shared by every
 * instance; the other properties belong to each instance.
 */
using System;

namespace GalvoZa.BehavioralHealthC
{
    public class clsCommunityDataEntry
    {
        /// <summary>
        /// Both rd and ru are replaced by new instances on each SaveCommunityActivity call, so an
        /// instance assigned from outside before the call is not the one the call uses.
        /// </summary>
        private clsRPMSData _rd = null;
        private clsRPMSUtil _ru = null;
        /// <summary>
        /// Static, so whatever is set through sAmhRec is shared by all instances and outlives any
        /// one of them, unlike the per-instance fields that follow.
        /// </summary>
        private static string _sAmhRec;
        private string _sPrimaryProvider;
        private string _sProgram;
        private string _sTypeOfContact;
        private string _sStartTime;
        private string _sEncounterDate;
        private string _sEncounterLocation;
        private string _sCommunityOfService;
        private string _sActivityTime;
        private string _sNumberServed;
        private string _sClinic = null;
        private string _sTarget; //used to be numberofTargets on the dd
        private string _sActivityCode;
        private string _sLocalServiceSite;
        private string _sFlag;
        private string _sNotes;
        /// <summary>
        /// Each of these four arrays starts with 999 null slots. The setters replace the whole
        /// array, so 999 is only the size an array has until it is replaced.
        /// </summary>
        private string[] _sPOV = new string[999];
        private string[] _sPa = new string[999];
        private string[] _sCPTCodes = new string[999];
        private string[] _sSecondaryProviders = new string[999];
        /// <summary>
        /// Like _sAmhRec, these three values are static and shared across instances rather than
        /// kept per entry.
        /// </summary>
        private static string _sPOVCode;
        private static string _sPOVNarrative;
        private static string _sOther;

        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        public static string sAmhRec
        {
            get { return _sAmhRec; }
            set { _sAmhRec = value; }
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

        public string sTypeOfContact
        {
            get { return _sTypeOfContact; }
            set { _sTypeOfContact = value; }
        }

        public string sStartTime
        {
            get { return _sStartTime; }
            set { _sStartTime = value; }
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

        public string sCommunityOfService
        {
            get { return _sCommunityOfService; }
            set { _sCommunityOfService = value; }
        }

        public string sActivityTime
        {
            get { return _sActivityTime; }
            set { _sActivityTime = value; }
        }

        public string sNumberServed
        {
            get { return _sNumberServed; }
            set { _sNumberServed = value; }
        }

        public string sClinic
        {
            get { return _sClinic; }
            set { _sClinic = value; }
        }

        public string sTarget
        {
            get { return _sTarget; }
            set { _sTarget = value; }
        }

        public string sActivityCode
        {
            get { return _sActivityCode; }
            set { _sActivityCode = value; }
        }

        public string sLocalServiceSite
        {
            get { return _sLocalServiceSite; }
            set { _sLocalServiceSite = value; }
        }

        public string sFlag
        {
            get { return _sFlag; }
            set { _sFlag = value; }
        }

        public string sNotes
        {
            get
            {
                return _sNotes;
            }
            set
            {
                _sNotes = value;
            }
        }


        public string[] sPOV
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


        public string[] sPa
        {
            get
            {
                return _sPa;
            }
            set
            {
                _sPa = value;
            }
        }

        public string[] sCPTCodes
        {
            get
            {
                return _sCPTCodes;
            }
            set
            {
                _sCPTCodes = value;
            }
        }


        public string[] sSecondaryProviders
        {
            get
            {
                return _sSecondaryProviders;
            }
            set
            {
                _sSecondaryProviders = value;
            }
        }


        public static string sPOVCode
        {
            get
            {
                return _sPOVCode;
            }
            set
            {
                _sPOVCode = value;
            }
        }


        public static string sPOVNarrative
        {
            get
            {
                return _sPOVNarrative;
            }
            set
            {
                _sPOVNarrative = value;
            }
        }

        public static string sOther
        {
            get
            {
                return _sOther;
            }
            set
            {
                _sOther = value;
            }
        }

        /// <summary>
        /// Parameters fill the pieces of the data string in the order they are declared, with d
        /// first. Inside this method sPa is the parameter and hides the sPa property, so the
        /// instance arrays are not what gets sent.
        /// </summary>
        public string SaveCommunityActivity(string d, string sAMH, string sPrv, string sPrg, string sToc, string sSt, string sAt,
                       string sNs, string sTg, string sEdt, string sEloc, string sCom, string sAc, string sLss, string sFlg, string[] sPa, string[] sSp, string[] sPv, string sN, string sCln)
        {
            // The helpers are created first because ru is needed a few lines below to flatten the
            // three arrays.
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();

            // This separates the pieces, so a value that itself contains | would appear as two
            // pieces.
            const string P = "|";
            string sReturn = "";
            // ParseStringArray turns each array into one string so that each array fills a single
            // piece of the data string.
            string PaStr = ru.ParseStringArray(sPa);
            string SpStr = ru.ParseStringArray(sSp);
            // The data string is the call name, a caret, then 20 pieces separated by |. A null
            // value adds no text, so with sFlg null the string reads ...|sLss||PaStr|... and every
            // later piece keeps its position. Adding or moving a parameter in the concatenation
            // shifts all the pieces after it.
            string PvStr = ru.ParseStringArray(sPv);

            // DATASTRING
            string ds = "AMHG SAVE COMMUNITY ACTIVITY^" + d +   // Piece 1
                        P + sAMH +
                        P + sPrv +
                        P + sPrg +
                        P + sToc +
                        P + sSt +
                        P + sAt +
                        P + sNs +
                        P + sTg +
                        P + sEdt +
                        P + sEloc +
                        P + sCom +
                        P + sAc +
                        P + sLss +
                        P + sFlg +
                        P + PaStr +
                        P + SpStr +
                        P + PvStr +
                        P + sN +
                        P + sCln;

            // The same caller name is passed to both CheckTable and CheckForError.
            string sCaller = "SaveCommunityActivity";
            string sFileNumber = "Generic";

            // If CheckTable or CheckForError throws, GenericError receives the exception and the
            // full data string. In that case the method returns the empty string it started with.
            try
            {
                rd.CheckTable(ds, sCaller, sFileNumber, true);
                sReturn = ru.CheckForError(sCaller);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, ds);
            }

            return sReturn;

        }

    }
}
