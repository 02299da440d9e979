/*
 * Loads site-wide behavioral health defaults from the server into public static properties shared
 * across the program. GetSiteParameters asks rd to fill the "SiteParameters" table of the shared
 * clsSystemVariables.dsDataSet. It then walks every row and column and copies each recognized
 * column into its property. Most location, community, clinic and contact defaults arrive as one
 * "~"-delimited value, which feeds both an IEN property and a display-name property. Because the
 * settings are static, they hold whatever the last call stored, and they stay null or false until
 * GetSiteParameters has run once.
 */
using System;
using System.Data;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC 
{
    /// <summary>
    /// Apart from rd, ru and nLockout, every property is static, so all instances read and write
    /// the same values; rd, ru and nLockout live on the instance that called GetSiteParameters.
    /// </summary>
    class clsBHSiteParameters
    {
        /// <summary>
        /// Data helper that runs the server query. GetSiteParameters replaces it with a new
        /// clsRPMSData on every call, so a value assigned from outside is not kept.
        /// </summary>
        private clsRPMSData _rd = null;
        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }
        /// <summary>
        /// Receives any exception from GetSiteParameters through GenericError. It is also recreated
        /// on each call.
        /// </summary>
        private clsRPMSUtil _ru = null;
        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        /// <summary>
        /// Filled from the BMXIEN column of the returned row.
        /// </summary>
        private static string _sSiteDUZ2 = null;    // site Logged into the system
        public static string sSiteDUZ2
        {
            get { return _sSiteDUZ2; }
            set { _sSiteDUZ2 = value; }
        }

        /// <summary>
        /// Stored as the raw column text with no "~" split; sDefTypeOfHS and sDefAppt are handled
        /// the same way.
        /// </summary>
        private static string _sDefTypeOfVisit = null;  // default type of visit
        public static string sDefTypeOfVisit
        {
            get { return _sDefTypeOfVisit; }
            set { _sDefTypeOfVisit = value; }
        }

        private static string _sDefTypeOfHS = null;  // default type of HS Encounter
        public static string sDefTypeOfHS
        {
            get { return _sDefTypeOfHS; }
            set { _sDefTypeOfHS = value; }
        }

        /// <summary>
        /// Holds the IEN from the DefMHLoc value, while sDefMHLoc holds the name from the same
        /// value. Each IEN and name pair below follows this pattern for its own column.
        /// </summary>
        private static string _sDefMHLocIEN = null;  // default Mental Health Location
        public static string sDefMHLocIEN
        {
            get { return _sDefMHLocIEN; }
            set { _sDefMHLocIEN = value; }
        }

        private static string _sDefMHLoc = null;  // default Mental Health Location
        public static string sDefMHLoc
        {
            get { return _sDefMHLoc; }
            set { _sDefMHLoc = value; }
        }

        private static string _sDefMHCommIEN = null;  // default Mental Health Community
        public static string sDefMHCommIEN
        {
            get { return _sDefMHCommIEN; }
            set { _sDefMHCommIEN = value; }
        }

        private static string _sDefMHComm = null;  // default Mental Health Community
        public static string sDefMHComm
        {
            get { return _sDefMHComm; }
            set { _sDefMHComm = value; }
        }

        private static string _sDefMHClinicIEN = null;      // Mental Health Clinic
        public static string sDefMHClinicIEN
        {
            get { return _sDefMHClinicIEN; }
            set { _sDefMHClinicIEN = value; }
        }
        private static string _sDefMHClinic = null;      // Mental Health Clinic
        public static string sDefMHClinic
        {
            get { return _sDefMHClinic; }
            set { _sDefMHClinic = value; }
        }

        /// <summary>
        /// Filled from the column named DefTypeofContact, spelled with a lowercase "of", unlike the
        /// property name.
        /// </summary>
        private static string _sDefTypeOfContactIEN = null;    // Type of Contact
        public static string sDefTypeOfContactIEN
        {
            get { return _sDefTypeOfContactIEN; }
            set { _sDefTypeOfContactIEN = value; }
        }
        private static string _sDefTypeOfContact = null;    // Type of Contact
        public static string sDefTypeOfContact
        {
            get { return _sDefTypeOfContact; }
            set { _sDefTypeOfContact = value; }
        }

        /// <summary>
        /// True only when the AskInterpreter column holds exactly "1"; any other text, including an
        /// empty cell, gives false.
        /// </summary>
        private static bool _bAskInterpreter = false;       // ask for interpreter required?
        public static bool bAskInterpreter
        {
            get { return _bAskInterpreter; }
            set { _bAskInterpreter = value; }
        }

        /// <summary>
        /// Follows the same rule as bAskInterpreter: only exactly "1" in AllowPCCPrbUp makes it
        /// true.
        /// </summary>
        private static bool _bAllowPCCPrbUp = false;        // allow updates to PCC problems?
        public static bool bAllowPCCPrbUp
        {
            get { return _bAllowPCCPrbUp; }
            set { _bAllowPCCPrbUp = value; }
        }

        private static string _sDefSSLocIEN = null;         // default Substance Abuse Location
        public static string sDefSSLocIEN
        {
            get { return _sDefSSLocIEN; }
            set { _sDefSSLocIEN = value; }
        }
        private static string _sDefSSLoc = null;         // default Substance Abuse Location
        public static string sDefSSLoc
        {
            get { return _sDefSSLoc; }
            set { _sDefSSLoc = value; }
        }

        private static string _sDefSSCommIEN = null;  // default Substance Abuse Community
        public static string sDefSSCommIEN
        {
            get { return _sDefSSCommIEN; }
            set { _sDefSSCommIEN = value; }
        }
        private static string _sDefSSComm = null;  // default Substance Abuse Community
        public static string sDefSSComm
        {
            get { return _sDefSSComm; }
            set { _sDefSSComm = value; }
        }

        private static string _sDefSSClinicIEN = null;  // default Substance Abuse Clinic
        public static string sDefSSClinicIEN
        {
            get { return _sDefSSClinicIEN; }
            set { _sDefSSClinicIEN = value; }
        }
        private static string _sDefSSClinic = null;  // default Substance Abuse Clinic
        public static string sDefSSClinic
        {
            get { return _sDefSSClinic; }
            set { _sDefSSClinic = value; }
        }

        private static string _sDefCDLocIEN = null;  // default Crisis Location
        public static string sDefCDLocIEN
        {
            get { return _sDefCDLocIEN; }
            set { _sDefCDLocIEN = value; }
        }
        private static string _sDefCDLoc = null;  // default Crisis Location
        public static string sDefCDLoc
        {
            get { return _sDefCDLoc; }
            set { _sDefCDLoc = value; }
        }

        private static string _sDefCDCommIEN = null;  // default Crisis Community
        public static string sDefCDCommIEN
        {
            get { return _sDefCDCommIEN; }
            set { _sDefCDCommIEN = value; }
        }
        private static string _sDefCDComm = null;  // default Crisis Community
        public static string sDefCDComm
        {
            get { return _sDefCDComm; }
            set { _sDefCDComm = value; }
        }

        private static string _sDefCDClinicIEN = null;  // default Crisis Clinic
        public static string sDefCDClinicIEN
        {
            get { return _sDefCDClinicIEN; }
            set { _sDefCDClinicIEN = value; }
        }
        private static string _sDefCDClinic = null;  // default Crisis Clinic
        public static string sDefCDClinic
        {
            get { return _sDefCDClinic; }
            set { _sDefCDClinic = value; }
        }

        private static string _sDefOthLocIEN = null;  // default Other Location
        public static string sDefOthLocIEN
        {
            get { return _sDefOthLocIEN; }
            set { _sDefOthLocIEN = value; }
        }
        private static string _sDefOthLoc = null;  // default Other Location
        public static string sDefOthLoc
        {
            get { return _sDefOthLoc; }
            set { _sDefOthLoc = value; }
        }

        private static string _sDefOthCommIEN = null;  // default Other Community
        public static string sDefOthCommIEN
        {
            get { return _sDefOthCommIEN; }
            set { _sDefOthCommIEN = value; }
        }
        private static string _sDefOthComm = null;  // default Other Community
        public static string sDefOthComm
        {
            get { return _sDefOthComm; }
            set { _sDefOthComm = value; }
        }

        private static string _sDefOthClinicIEN = null;  // default Other Clinic
        public static string sDefOthClinicIEN
        {
            get { return _sDefOthClinicIEN; }
            set { _sDefOthClinicIEN = value; }
        }
        private static string _sDefOthClinic = null;  // default Other Clinic
        public static string sDefOthClinic
        {
            get { return _sDefOthClinic; }
            set { _sDefOthClinic = value; }
        }

        /// <summary>
        /// Only a community is read for EHR; there is no matching location or clinic column.
        /// </summary>
        private static string _sDefEHRCommIEN = null;  // default EHR Community
        public static string sDefEHRCommIEN
        {
            get { return _sDefEHRCommIEN; }
            set { _sDefEHRCommIEN = value; }
        }
        private static string _sDefEHRComm = null;  // default EHR Community
        public static string sDefEHRComm
        {
            get { return _sDefEHRComm; }
            set { _sDefEHRComm = value; }
        }

        /// <summary>
        /// Stays false until the InteractivePCCLink column is read. Once that column is present,
        /// its rule is the reverse of the other flags.
        /// </summary>
        private static bool _bInteractivePCCLink = false;   // bypass MH/SS Note Forms?
        public static bool bInteractivePCCLink
        {
            get { return _bInteractivePCCLink; }
            set { _bInteractivePCCLink = value; }
        }

        /// <summary>
        /// Kept as text; no numeric check is done on load, so a non-numeric value is stored as is.
        /// </summary>
        private static string _sDefAppt = null;  // default Lookback Appointment %
        public static string sDefAppt
        {
            get { return _sDefAppt; }
            set { _sDefAppt = value; }
        }

        /// <summary>
        /// Filled from the Lockout column with int.TryParse, falling back to 0. For example, "30"
        /// gives 30, and "", "abc" or a value beyond the int range gives 0. Unlike the other
        /// settings, this is an instance property, so the value is only reachable through the
        /// object that ran GetSiteParameters.
        /// </summary>
        private int _nLockout = 0;  // default Lockout days
        public int nLockout
        {
            get { return _nLockout; }
            set { _nLockout = value; }
        }

        /// <summary>
        /// Set from the DeleteOverride column: exactly "1" gives true, and every other value,
        /// including empty, gives false.
        /// </summary>
        private static bool _bDeleteOverride = false;   // delete overrides time limit?
        public static bool bDeleteOverride
        {
            get { return _bDeleteOverride; }
            set { _bDeleteOverride = value; }
        }

        /// <summary>
        /// sD is appended after "^" to the query name, so sD "123" yields "AMHG GET SITE
        /// PARAMETERS^123". A column missing from the result leaves its property unchanged. When
        /// the table has several rows, a later row's values overwrite an earlier row's.
        /// </summary>
        public void GetSiteParameters(string sD)
        {
            // New helpers are created on each call. ru must exist before the try block so the
            // catch block can report through it.
            rd = new clsRPMSData(); ru = new clsRPMSUtil();
            
            // The full name is also passed to GenericError, so a reported failure identifies the
            // query and its argument.
            string sDataName = "AMHG GET SITE PARAMETERS^" + sD;
            string sTable = "SiteParameters"; string sContext = "Generic";
            // The next line reads the result back from dsDataSet by the same sTable name, so the
            // two names must match. If no table by that name exists, the Tables indexer returns
            // null. dt.Rows then throws, and the catch reports it, leaving every property
            // untouched.
            try
            {    rd.CheckTable(sDataName, sTable, sContext, true);
                 DataTable dt = clsSystemVariables.dsDataSet.Tables[sTable];
                 // Holds the InteractivePCCLink text so it can be compared with "0".
                 string sI; 
                // Columns are matched by exact, case-sensitive name, and unrecognized columns are
                // skipped. A DBNull cell converts to an empty string, which the flag rules below
                // treat as not "1" (and not "0").
                foreach (DataRow dr in dt.Rows)
                 {  foreach (DataColumn dc in dt.Columns)
                     {if (dc.ColumnName == "BMXIEN")
                         {
                             sSiteDUZ2 = Convert.ToString(dr[dc]); 
                         }
                        else if (dc.ColumnName == "TypeofVisit")
                         { sDefTypeOfVisit = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "TypeofHS")
                         { sDefTypeOfHS = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "DefMHLoc")
                         { sDefMHLocIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           // M.Piece is called on the same "~" value twice: index 1 goes to the
                           // IEN property and index 2 to the name property.
                           sDefMHLoc = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefMHComm")
                         { sDefMHCommIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefMHComm = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefMHClinic")
                         { sDefMHClinicIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefMHClinic = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "AskInterpreter")
                         { bAskInterpreter = false;
                           // The flag is reset to false on the line above, so any value other than
                           // "1" also clears a true left by an earlier row or call.
                           if (Convert.ToString(dr[dc]) == "1")
                            { bAskInterpreter = true; }
                         }
                        else if (dc.ColumnName == "AllowPCCPrbUp")
                         { bAllowPCCPrbUp = false;
                           // Reset-then-set pattern as for bAskInterpreter, so a later row can
                           // turn the flag off.
                           if (Convert.ToString(dr[dc]) == "1")
                            { bAllowPCCPrbUp = true; }
                         }
                        else if (dc.ColumnName == "DefTypeofContact")
                         { sDefTypeOfContactIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefTypeOfContact = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefSSLoc")
                         { sDefSSLocIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefSSLoc = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefSSComm")
                         { sDefSSCommIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefSSComm = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefSSClinic")
                         { sDefSSClinicIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefSSClinic = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefCDLoc")
                         { sDefCDLocIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefCDLoc = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefCDComm")
                         { sDefCDCommIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefCDComm = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefCDClinic")
                         { sDefCDClinicIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefCDClinic = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefOthLoc")
                         { sDefOthLocIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefOthLoc = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefOthComm")
                         { sDefOthCommIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefOthComm = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefOthClinic")
                         { sDefOthClinicIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefOthClinic = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "DefEHRComm")
                         { sDefEHRCommIEN = M.Piece(Convert.ToString(dr[dc]), "~", 1);
                           sDefEHRComm = M.Piece(Convert.ToString(dr[dc]), "~", 2);
                         }
                        else if (dc.ColumnName == "InteractivePCCLink")
                         { sI = Convert.ToString(dr[dc]);
                             // Unlike the other flags, this one starts true and only exactly "0"
                             // turns it off. An empty cell or "1" both leave it true.
                             bInteractivePCCLink = true;    // default
                            if (sI == "0")
                             { bInteractivePCCLink = false; }
                         }
                        else if (dc.ColumnName == "DefAppt")
                         { sDefAppt = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Lockout")
                         { int nL; nLockout = int.TryParse(Convert.ToString(dr[dc]), out nL) ? nL : 0; }
                        else if (dc.ColumnName == "DeleteOverride")
                         {  if (Convert.ToString(dr[dc]) == "1")
                             {  bDeleteOverride = true; }
                            else
                            {   bDeleteOverride = false; }
                         }
                    }   // end column for loop
                 }   // end rows for loop
            }   // end try
            catch (Exception e)
            {       ru.GenericError(e, sDataName);        }
        }   // end method

    }   // end class
}   // end namespace
