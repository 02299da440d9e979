/*
 * Holds application-wide settings and session state as static properties, each a plain get/set
 * over a static field, so every form shares one copy. Defaults are fixed in the field
 * initializers: two empty named DataSets, folders derived from the executable and per-user data
 * paths, several one-character strings, a set of Times New Roman and Arial fonts, two cursors and
 * zeroed or null session values. Other classes write these values and read them back later, as
 * clsReports does with sReportCaller, so whatever was last assigned is what the next reader sees.
 * Nothing in the class checks or resets a value it is given.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace GalvoZa.BehavioralHealthC
{
    public class clsSystemVariables
    {
        /// <summary>
        /// A single DataSet shared by all callers; tables added to it stay until some caller
        /// removes them, since nothing here clears it.
        /// </summary>
        public static System.Data.DataSet dsDataSet
        {
            get { return _dsDataSet; }
            set { _dsDataSet = value; }
        }
        /// <summary>
        /// Its DataSetName is dsExportData, not the property name, and that is the root element
        /// name DataSet.WriteXml uses for it.
        /// </summary>
        public static System.Data.DataSet dsExportDataSet
        {
            get { return _dsExportDataSet; }
            set { _dsExportDataSet = value; }
        }
        /// <summary>
        /// Starts as the parent of the per-user local application data folder; see the initializer
        /// below.
        /// </summary>
        public static string sDefaultDirectory
        {
            get { return _sDefaultDirectory; }
            set { _sDefaultDirectory = value; }
        }
        /// <summary>
        /// Folder containing the running executable, taken from Application.ExecutablePath.
        /// </summary>
        public static string sInstallDirectory
        {
            get { return _sInstallDirectory; }
            set { _sInstallDirectory = value; }
        }
        /// <summary>
        /// Starts at the same folder as sDefaultDirectory but is a separate field, so changing one
        /// leaves the other as it was.
        /// </summary>
        public static string sDefaultDirectoryGraph
        {
            get { return _sDefaultDirectoryGraph; }
            set { _sDefaultDirectoryGraph = value; }
        }
        /// <summary>
        /// Null by default, as are sOption and sHelp.
        /// </summary>
        public static string DataMode
        {
            get { return _DataMode; }
            set { _DataMode = value; }
        }
        public static string sOption
        {
            get { return _sOption; }
            set { _sOption = value; }
        }
        public static string sHelp
        {
            get { return _sHelp; }
            set { _sHelp = value; }
        }
        public static string U
        {
            get { return _U; }
            set { _U = value; }
        }
        /// <summary>
        /// sDelim and P both default to "|" yet are separate fields, so assigning one does not
        /// change the other.
        /// </summary>
        public static string sDelim
        {
            get { return _sDelim; }
            set { _sDelim = value; }
        }
        public static string P
        {
            get { return _P; }
            set { _P = value; }
        }
        public static string R
        {
            get { return _R; }
            set { _R = value; }
        }
        /// <summary>
        /// The F-prefixed fonts are Times New Roman at 10, 12, 14 and 16 point, regular (r) and
        /// bold (b); the FA-prefixed ones are Arial in the same sizes and styles.
        /// </summary>
        public static Font FFont10r
        {
            get { return _fFont10r; }
            set { _fFont10r = value; }
        }
        public static Font FFont12r
        {
            get { return _fFont12r; }
            set { _fFont12r = value; }
        }
        public static Font FFont14r
        {
            get { return _fFont14r; }
            set { _fFont14r = value; }
        }
        public static Font FFont16r
        {
            get { return _fFont16r; }
            set { _fFont16r = value; }
        }
        public static Font FFont10b
        {
            get { return _fFont10b; }
            set { _fFont10b = value; }
        }
        public static Font FFont12b
        {
            get { return _fFont12b; }
            set { _fFont12b = value; }
        }
        public static Font FFont14b
        {
            get { return _fFont14b; }
            set { _fFont14b = value; }
        }
        public static Font FFont16b
        {
            get { return _fFont16b; }
            set { _fFont16b = value; }
        }
        public static Font FAFont10r
        {
            get { return _fAFont10r; }
            set { _fAFont10r = value; }
        }
        public static Font FAFont12r
        {
            get { return _fAFont12r; }
            set { _fAFont12r = value; }
        }
        public static Font FAFont14r
        {
            get { return _fAFont14r; }
            set { _fAFont14r = value; }
        }
        public static Font FAFont16r
        {
            get { return _fAFont16r; }
            set { _fAFont16r = value; }
        }
        public static Font FAFont10b
        {
            get { return _fAFont10b; }
            set { _fAFont10b = value; }
        }
        public static Font FAFont12b
        {
            get { return _fAFont12b; }
            set { _fAFont12b = value; }
        }
        public static Font FAFont14b
        {
            get { return _fAFont14b; }
            set { _fAFont14b = value; }
        }
        public static Font FAFont16b
        {
            get { return _fAFont16b; }
            set { _fAFont16b = value; }
        }
        /// <summary>
        /// The only italic and the only 8 point font in the set.
        /// </summary>
        public static Font FAFont8i
        {
            get { return _fAFont8i; }
            set { _fAFont8i = value; }
        }
        /// <summary>
        /// bValOK, bOK, bMain, bFormReload, bExit and bTimeOutShutdown all start false and hold
        /// whatever was last assigned.
        /// </summary>
        public static bool bValOK
        {
            get { return _bValOK; }
            set { _bValOK = value; }
        }
        public static bool bOK
        {
            get { return _bOK; }
            set { _bOK = value; }
        }
        public static string sIEN
        {
            get { return _sIEN; }
            set { _sIEN = value; }
        }
        public static bool bMain
        {
            get { return _bMain; }
            set { _bMain = value; }
        }
        public static bool bFormReload
        {
            get { return _bFormReload; }
            set { _bFormReload = value; }
        }
        public static string sFormTerm
        {
            get { return _sFormTerm; }
            set { _sFormTerm = value; }
        }
        public static string sCaller
        {
            get { return _sCaller; }
            set { _sCaller = value; }
        }
        /// <summary>
        /// clsReports sets this to a fixed label such as "Print Encounter" or "Print Intake" just
        /// before opening its report form, and the value remains after the form closes.
        /// </summary>
        public static string sReportCaller
        {
            get { return _sReportCaller; }
            set { _sReportCaller = value; }
        }
        public static string sBMXADOSSCall
        {
            get { return _sBMXADOSSCall; }
            set { _sBMXADOSSCall = value; }
        }
        public static string sReturnValueString
        {
            get { return _sReturnValueString; }
            set { _sReturnValueString = value; }
        }
        /// <summary>
        /// cuw starts as Cursors.WaitCursor and cud as Cursors.Default, ready to assign to a form's
        /// Cursor.
        /// </summary>
        public static System.Windows.Forms.Cursor cuw
        {
            get { return _cuw; }
            set { _cuw = value; }
        }
        public static System.Windows.Forms.Cursor cud
        {
            get { return _cud; }
            set { _cud = value; }
        }
        /// <summary>
        /// The date range is kept as strings rather than DateTime, so no format is enforced when it
        /// is set.
        /// </summary>
        public static string sDateRangeBegin
        {
            get { return _sDateRangeBegin; }
            set { _sDateRangeBegin = value; }
        }
        public static string sDateRangeEnd
        {
            get { return _sDateRangeEnd; }
            set { _sDateRangeEnd = value; }
        }
        /// <summary>
        /// nDUZ and nDUZ2 start at 0 and sDUZName at null until assigned.
        /// </summary>
        public static int nDUZ
        {
            get { return _nDUZ; }
            set { _nDUZ = value; }
        }
        public static string sDUZName
        {
            get { return _sDUZName; }
            set { _sDUZName = value; }
        }
        public static int nDUZ2
        {
            get { return _nDUZ2; }
            set { _nDUZ2 = value; }
        }
        public static bool bExit
        {
            get { return _bExit; }
            set { _bExit = value; }
        }
        public static string sAppContext
        {
            get { return _sAppContext; }
            set { _sAppContext = value; }
        }
        public static DateTime dTimer
        {
            get { return _dTimer; }
            set { _dTimer = value; }
        }
        public static bool bTimeOutShutdown
        {
            get { return _bTimeOutShutdown; }
            set { _bTimeOutShutdown = value; }
        }
        /// <summary>
        /// Starts at 0 and changes only when something assigns it.
        /// </summary>
        public static int nTimeOut
        {
            get { return _nTimeOut; }
            set { _nTimeOut = value; }
        }
        /// <summary>
        /// Backed by the public field _framework, so reads and writes through the field and through
        /// this property share one value; the same holds for RemoteSession and _remoteSession.
        /// </summary>
        public static BMXNet.WinForm.WinFramework Framework
        {
            get { return _framework; }
            set { _framework = value; }
        }
        public static BMXNet.RemoteSession RemoteSession
        {
            get { return _remoteSession; }
            set { _remoteSession = value; }
        }
        /// <summary>
        /// Null until assigned; unlike Framework and RemoteSession, its field is private.
        /// </summary>
        public static BMXNet.WinForm.Configuration.RpmsConnectionSpec RPMSConnectSpec
        {
            get { return _RPMSConnectSpec; }
            set { _RPMSConnectSpec = value; }
        }
        public static DateTime OnePatientBeginDate
        {
            get { return _OnePatientBeginDate; }
            set { _OnePatientBeginDate = value; }
        }
       
        public static DateTime OnePatientEndDate
        {
            get { return _OnePatientEndDate; }
            set { _OnePatientEndDate = value; }
        }
        public static DateTime VisitsAllPatientsBeginDate
        {
            get { return _VisitsAllPatientsBeginDate; }
            set { _VisitsAllPatientsBeginDate = value; }
        }
        /// <summary>
        /// Defaults to 4 rather than 0, so a reader gets that value before any assignment.
        /// </summary>
        public static int DSMVersion
        {
            get { return _DSMVersion; }
            set { _DSMVersion = value; }
        }
        public static DateTime OtherAllPatientsBeginDate
        {
            get { return _OtherAllPatientsBeginDate; }
            set { _OtherAllPatientsBeginDate = value; }
        }

        //All variables declared and store
        private static DataSet _dsDataSet = new DataSet("dsDataSet");
        /// <summary>
        /// The names are passed to the DataSet constructor: "dsDataSet" for the shared set and
        /// "dsExportData" here.
        /// </summary>
        private static DataSet _dsExportDataSet = new DataSet("dsExportData");
        /// <summary>
        /// Reading Application.LocalUserAppDataPath creates that folder if it is missing;
        /// Path.GetDirectoryName then drops its last path segment, so the default is the folder one
        /// level up.
        /// </summary>
        private static string _sDefaultDirectory = Path.GetDirectoryName(Application.LocalUserAppDataPath);
        private static string _sInstallDirectory = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Computed the same way as _sDefaultDirectory, so both start equal.
        /// </summary>
        private static string _sDefaultDirectoryGraph = Path.GetDirectoryName(Application.LocalUserAppDataPath);
        private static string _DataMode = null;
        private static string _sOption = null;
        private static string _sHelp = null;
        /// <summary>
        /// The one-character strings are fixed here: U is "^", sDelim and P are "|", and R is "~".
        /// </summary>
        private static string _U = "^";
        private static string _sDelim = "|";
        private static string _P = "|";
        private static string _R = "~";
        /// <summary>
        /// Each Font is created once when the type initializes and is shared by every caller, so
        /// disposing one through its property affects every later user of it.
        /// </summary>
        private static Font _fFont10r = new Font("Times New Roman", 10f, System.Drawing.FontStyle.Regular);
        private static Font _fFont12r = new Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular);
        private static Font _fFont14r = new Font("Times New Roman", 14f, System.Drawing.FontStyle.Regular);
        private static Font _fFont16r = new Font("Times New Roman", 16f, System.Drawing.FontStyle.Regular);
        private static Font _fFont10b = new Font("Times New Roman", 10f, System.Drawing.FontStyle.Bold);
        private static Font _fFont12b = new Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
        private static Font _fFont14b = new Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold);
        private static Font _fFont16b = new Font("Times New Roman", 16f, System.Drawing.FontStyle.Bold);
        private static Font _fAFont10r = new Font("Arial", 10f, System.Drawing.FontStyle.Regular);
        private static Font _fAFont12r = new Font("Arial", 12f, System.Drawing.FontStyle.Regular);
        private static Font _fAFont14r = new Font("Arial", 14f, System.Drawing.FontStyle.Regular);
        private static Font _fAFont16r = new Font("Arial", 16f, System.Drawing.FontStyle.Regular);
        private static Font _fAFont10b = new Font("Arial", 10f, System.Drawing.FontStyle.Bold);
        private static Font _fAFont12b = new Font("Arial", 12f, System.Drawing.FontStyle.Bold);
        private static Font _fAFont14b = new Font("Arial", 14f, System.Drawing.FontStyle.Bold);
        private static Font _fAFont16b = new Font("Arial", 16f, System.Drawing.FontStyle.Bold);
        private static Font _fAFont8i = new Font("Arial", 8f, System.Drawing.FontStyle.Italic);
        private static bool _bValOK = false;
        private static bool _bOK = false;
        private static string _sIEN = null;
        private static bool _bMain = false;
        private static bool _bFormReload = false;
        private static string _sFormTerm = null;
        private static string _sCaller = null;
        /// <summary>
        /// Public, unlike the other backing fields, so code can reach them without the properties;
        /// both start null.
        /// </summary>
        public static BMXNet.WinForm.WinFramework _framework = null;
        public static BMXNet.RemoteSession _remoteSession = null;
        private static BMXNet.WinForm.Configuration.RpmsConnectionSpec _RPMSConnectSpec = null;
        private static string _sReportCaller = null;
        private static string _sBMXADOSSCall = null;
        private static string _sReturnValueString = null;
        private static Cursor _cuw = Cursors.WaitCursor;
        private static Cursor _cud = Cursors.Default;
        private static string _sDateRangeBegin = null;
        private static string _sDateRangeEnd = null;
        private static int _nDUZ = 0;
        private static string _sDUZName = null;
        private static int _nDUZ2 = 0;
        private static bool _bExit = false;
        private static string _sAppContext = null;
        /// <summary>
        /// Set to DateTime.Now when the class's static fields are initialized, not when a setter
        /// runs; later values come only through dTimer.
        /// </summary>
        private static DateTime _dTimer = System.DateTime.Now;
        private static bool _bTimeOutShutdown = false;
        private static int _nTimeOut = 0;
        /// <summary>
        /// These four dates have no initializer and start at default(DateTime), which is
        /// DateTime.MinValue, so an unset date cannot be told apart from that value.
        /// </summary>
        private static DateTime _OnePatientBeginDate;
        private static DateTime _OnePatientEndDate;
        private static DateTime _VisitsAllPatientsBeginDate;
        /// <summary>
        /// The only integer field here with a nonzero default.
        /// </summary>
        private static int _DSMVersion = 4;
        private static DateTime _OtherAllPatientsBeginDate;
    }
}
