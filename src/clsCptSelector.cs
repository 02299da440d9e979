#region "Imports Block"
using System;
using System.Collections.Generic;  // ...needed for Dictionary
using System.Windows.Forms;                // ...needed for ListViewItem
#endregion

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Contains all variables used in frmSearch.vb .Properties, .Field Variables and .Methods are described in frmSearch.vb
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class clsCptSelector
    {
        #region "Fields/Variables"

        /// <summary>
        /// If true the frmSearch is a single select form; keeps searching for each key stroke, everytime user presses the backspace.
        ///  Use clsSearch.nFile and clsSearh.sIndex after user selects item. They will contain the selected item's file numbner and ipndex.
        /// </summary>
        private static bool _bSingle = false;

        /// <summary>
        /// True if an item has been selected; false if clsStatus is selected, user deletes the text and closes the form.
        /// </summary>
        private static bool _bItemSelected = false;


        /// <summary>
        /// if .bStatus then nFile is the file that contains the statuses (e.g. file 22012)
        ///   otherwise, nFile is the chart item file 
        /// </summary>
        private static double _nFile = 0;


        /// <summary>
        /// if .bStatus then .sIndex the X-ref for nFile(e.g. P.PCI)
        ///  otherwise .sIndex is the X-ref to the 'show all' index for nFile  (usually the AK index)
        /// </summary>
        private static string _sIndex = null;



        /// <summary>
        /// Search form's title
        /// </summary>
        private static string _sSearchTitle = null;

        /// <summary>
        /// first header column
        /// </summary>
        private static string _sSearchListViewHeader1 = null;

        /// <summary>
        /// second header column
        /// </summary>
        private static string _sSearchListViewHeader2 = null;

        /// <summary>
        /// width, first header column
        /// </summary>
        private static int _nSearchListViewHeader1Width = 0;

        /// <summary>
        /// width, second header column
        /// </summary>
        private static int _nSearchListViewHeader2Width = 0;


        /// <summary>
        /// All state is static and shared across the application, so settings and results stay from
        /// one search to the next until a caller overwrites them.
        /// </summary>
        private static double _nField1 = 0;  // for nosologyOK, this contains the file number of the nosology coding system, e.g. 80.2 for ICD9
        private static double _nField2 = 0;  // for frmSearch only

        /// <summary>
        /// IEN of the item selected from the list view control
        /// </summary>
        private static string _sSearchItemSelectedIEN = null;

        /// <summary>
        /// text in primary (first) header column of item selected from list view
        /// </summary>
        private static string _sSearchItemSelectedText = null;

        /// <summary>
        /// Text in secondary (second) header column of item selected from list view
        /// </summary>
        private static string _sSearchItemSelectedText2 = null;

        /// <summary>
        /// text of item selected
        /// </summary>
        private static string _sSearchItemSelectedString = null;

        /// <summary>
        /// The type of data displayed in lvwPrimary and will be saved when user makes a selection: 
        ///     Problems, Laboratory, XRays, Medications, etc.
        /// </summary>
        /// <remarks>
        /// This variable is usefull in case I add a listview control that can contain different types of data
        /// </remarks>
        private static string _sListViewUsed = null;

        /// <summary>
        /// IEN to primary files, e.g. for outpatient meds, this would be the Prescription Dispense Drug File IEN
        ///  This is used by the Dictionary to navigate and display 'see-also' files; therefore, files defined in Dictionary
        ///  ...e.g. OutpatientMeds, Location, Provider, RadiologyProcedure, AdmitDischargeTrasnfer .  LabTest and XRayProcedure are 
        ///  special cases where nEntry = File IEN^ Test IEN e.g. 389^1; not using this approach since search for associated order's takes long.
        /// </summary>
        /// <remarks>
        /// Since LabTest or Procedure ordered can occur more than once for a visit, 
        /// </remarks>
        private static int _nEntry = 0;
        /// <summary>
        /// Set with the search settings; the intake provider search uses "P".
        /// </summary>
        private static string _sMostRecentlyUsedFlag = null;

        /// <summary>
        /// when LVwPrimary is multselect, returns IENs of items selected in a string array; see 
        /// </summary>
        private static string[] _sSearchItemSelectedArray = new string[999];

        /// <summary>
        /// Mscreen used to post the selected item
        /// </summary>
        private static string _sSearchMScreen = null;

        /// <summary>
        /// A string in FM date format, mmmyyy.
        /// </summary>
        /// <remarks>
        /// Used when displaying Flowsheet data; this allows the AK and AG xrefs to be used
        /// for searching efficiency..By setting the From date and the Thru date to this string, the dates
        /// used for searching are set to this string. This allos search to return Flowsheets in order bby 2.5 field.
        /// </remarks>
        private static string _sSearchDate = null;


        /// <summary>
        /// true if patient is always used when searching the file.
        /// </summary>
        private static string _sPatientRelated = null;

        /// <summary>
        /// column to sort; 0 (zero) means no sort
        /// </summary>
        private static int _nAutoSortColumn = 0;

        /// <summary>
        /// Text to use for setting the first letter(s) in the search textbox
        /// </summary>
        private static string _sAutoSearchText = null;

        /// <summary>
        /// auto-filter is optional; if true filter.
        /// </summary>
        private static bool _bAutoFilter = false;

        /// <summary>
        /// used to filter results; this number is the upper-limit
        /// </summary>
        private static double _nAutoFilterLessThan = 0;

        /// <summary>
        /// Used to filter results; this number is the lower-limit
        /// </summary>
        private static double _nAutoFilterGreaterThan = 0;


        /// <summary>
        /// used to control how many entries are displayed.
        /// </summary>
        /// <remarks>
        /// For example, if requeat is return only 10 results, sets _nNumberOfRecords to 10.
        /// </remarks>
        private static int _nNumberOfRecords = 0;

        #endregion

        #region "Properties"
        /// <summary>
        /// If true the frmSearch is a single select form; keeps searching for each key stroke, everytime user presses the backspace.
        ///  Use clsSearch.nFile and clsSearh.sIndex after user selects item. They will contain the selected item's file numbner and ipndex.
        /// </summary>
        public static bool bSingle
        {
            // Every accessor reads or writes the single static field, so a value set through one
            // caller is seen by all.
            get { return clsCptSelector._bSingle; }
            set { clsCptSelector._bSingle = value; }
        }


        /// <summary>
        /// True if an item has been selected; false if clsStatus is selected, user deletes the text and closes the form.
        /// </summary>
        public static bool bItemSelected
        {
            // Read by callers after the modal search closes; it stays true from an earlier search
            // until something resets it.
            get { return clsCptSelector._bItemSelected; }
            set { clsCptSelector._bItemSelected = value; }
        }

        /// <summary>
        /// if .bStatus then nFile is the file that contains the statuses (e.g. file 22012)
        ///   otherwise, nFile is the chart item file 
        /// </summary>
        public static Double nFile
        {
            // Held as a double because file numbers can be fractional, as with 80.2 named for
            // nField1.
            get { return clsCptSelector._nFile; }
            set { clsCptSelector._nFile = value; }
        }

        /// <summary>
        /// if .bStatus then .sIndex the X-ref for nFile(e.g. P.PCI)
        /// otherwise .sIndex is the X-ref to the 'show all' index for nFile  (usually the AK index)
        /// </summary>
        public static string sIndex
        {
            get { return clsCptSelector._sIndex; }
            set { clsCptSelector._sIndex = value; }
        }


        /// <summary>
        /// Search form's title
        /// </summary>
        public static string sSearchTitle
        {
            get { return clsCptSelector._sSearchTitle; }
            set { clsCptSelector._sSearchTitle = value; }
        }

        /// <summary>
        /// first header column
        /// </summary>
        public static string sSearchListViewHeader1
        {
            get { return clsCptSelector._sSearchListViewHeader1; }
            set { clsCptSelector._sSearchListViewHeader1 = value; }
        }

        /// <summary>
        /// second header column
        /// </summary>
        public static string sSearchListViewHeader2
        {
            get { return clsCptSelector._sSearchListViewHeader2; }
            set { clsCptSelector._sSearchListViewHeader2 = value; }
        }

        /// <summary>
        /// width, first header column
        /// </summary>
        public static Int32 nSearchListViewHeader1Width
        {
            get { return clsCptSelector._nSearchListViewHeader1Width; }
            set { clsCptSelector._nSearchListViewHeader1Width = value; }
        }

        /// <summary>
        /// width, second header column
        /// </summary>
        public static Int32 nSearchListViewHeader2Width
        {
            get { return clsCptSelector._nSearchListViewHeader2Width; }
            set { clsCptSelector._nSearchListViewHeader2Width = value; }
        }

        /// <summary>
        /// for nosologyOK, this contains the file number of the nosology coding system, e.g. 80.2 for ICD9
        /// </summary>
        public static double nField1
        {
            // The intake provider search sets this to 0.01.
            get { return clsCptSelector._nField1; }
            set { clsCptSelector._nField1 = value; }
        }

        /// <summary>
        /// for frmSearch only
        /// </summary>
        public static double nField2
        {
            get { return clsCptSelector._nField2; }
            set { clsCptSelector._nField2 = value; }
        }

        /// <summary>
        /// IEN of the item selected from the list view control
        /// </summary>
        public static string sSearchItemSelectedIEN
        {
            // Kept as a string, as an IEN passed on to list views and requests.
            get { return clsCptSelector._sSearchItemSelectedIEN; }
            set { clsCptSelector._sSearchItemSelectedIEN = value; }
        }


        /// <summary>
        /// text in primary (first) header column of item selected from list view
        /// </summary>
        public static string sSearchItemSelectedText
        {
            get { return clsCptSelector._sSearchItemSelectedText; }
            set { clsCptSelector._sSearchItemSelectedText = value; }
        }

        /// <summary>
        /// Text in secondary (second) header column of item selected from list view
        /// </summary>
        public static string sSearchItemSelectedText2
        {
            get { return clsCptSelector._sSearchItemSelectedText2; }
            set { clsCptSelector._sSearchItemSelectedText2 = value; }
        }

        /// <summary>
        /// text of item selected
        /// </summary>
        public static string sSearchItemSelectedString
        {
            get { return clsCptSelector._sSearchItemSelectedString; }
            set { clsCptSelector._sSearchItemSelectedString = value; }
        }


        /// <summary>
        /// The type of data displayed in lvwPrimary and will be saved when user makes a selection: 
        ///     Problems, Laboratory, XRays, Medications, etc.
        /// </summary>
        /// <remarks>
        /// This variable is usefull in case I add a listview control that can contain different types of data
        /// </remarks>
        public static string sListViewUsed
        {
            get { return clsCptSelector._sListViewUsed; }
            set { clsCptSelector._sListViewUsed = value; }
        }

        /// <summary>
        /// IEN to primary files, e.g. for outpatient meds, this would be the Prescription Dispense Drug File IEN
        ///  This is used by the Dictionary to navigate and display 'see-also' files; therefore, files defined in Dictionary
        ///  ...e.g. OutpatientMeds, Location, Provider, RadiologyProcedure, AdmitDischargeTrasnfer .  LabTest and XRayProcedure are 
        ///  special cases where nEntry = File IEN^ Test IEN e.g. 389^1; not using this approach since search for associated order's takes long.
        /// </summary>
        /// <remarks>
        /// Since LabTest or Procedure ordered can occur more than once for a visit, 
        /// </remarks>
        public static int nEntry                      // varaibel simply passes through from clsSearch ; used by forms like lvwLabTest lvwXrayProcedure to track selection
        {
            // The intake provider search fills this with the current patient's IEN.
            get { return clsCptSelector._nEntry; }
            set { clsCptSelector._nEntry = value; }
        }

        public static string sMostRecentlyUsedFlag
        {
            get { return clsCptSelector._sMostRecentlyUsedFlag; }
            set { clsCptSelector._sMostRecentlyUsedFlag = value; }
        }

        /// <summary>
        /// when LVwPrimary is multselect, returns IENs of items selected in a string array; see 
        /// </summary>
        public static string[] sSearchItemSelectedArray
        {
            // 999 slots are allocated up front; unused entries stay null.
            get { return clsCptSelector._sSearchItemSelectedArray; }
            set { clsCptSelector._sSearchItemSelectedArray = value; }
        }

        /// <summary>
        /// Mscreen used to post the selected item
        /// </summary>
        public static string sSearchMScreen
        {
            get { return clsCptSelector._sSearchMScreen; }
            set { clsCptSelector._sSearchMScreen = value; }
        }

        /// <summary>
        /// A string in FM date format, mmmyyy.
        /// </summary>
        /// <remarks>
        /// Used when displaying Flowsheet data; this allows the AK and AG xrefs to be used
        /// for searching efficiency..By setting the From date and the Thru date to this string, the dates
        /// used for searching are set to this string. This allos search to return Flowsheets in order bby 2.5 field.
        /// </remarks>
        public static string sSearchDate
        {
            get { return clsCptSelector._sSearchDate; }
            set { clsCptSelector._sSearchDate = value; }
        }

        /// <summary>
        /// true if patient is always used when searching the file.
        /// </summary>
        public static string sPatientRelated
        {
            get { return clsCptSelector._sPatientRelated; }
            set { clsCptSelector._sPatientRelated = value; }
        }

        /// <summary>
        /// column to sort; 0 (zero) means no sort
        /// </summary>
        public static int nAutoSortColumn
        {
            // Zero means no sort, as the field's own note says.
            get { return clsCptSelector._nAutoSortColumn; }
            set { clsCptSelector._nAutoSortColumn = value; }
        }

        /// <summary>
        /// Text to use for setting the first letter(s) in the search textbox
        /// </summary>
        public static string sAutoSearchText
        {
            get { return clsCptSelector._sAutoSearchText; }
            set { clsCptSelector._sAutoSearchText = value; }
        }

        /// <summary>
        /// auto-filter is optional; if true filter.
        /// </summary>
        public static bool bAutoFilter
        {
            get { return clsCptSelector._bAutoFilter; }
            set { clsCptSelector._bAutoFilter = value; }
        }

        /// <summary>
        /// used to filter results; this number is the upper-limit
        /// </summary>
        public static double nAutoFilterLessThan
        {
            // Upper bound of the filter, read together with nAutoFilterGreaterThan when
            // bAutoFilter is true.
            get { return clsCptSelector._nAutoFilterLessThan; }
            set { clsCptSelector._nAutoFilterLessThan = value; }
        }

        /// <summary>
        /// Used to filter results; this number is the lower-limit
        /// </summary>
        public static double nAutoFilterGreaterThan
        {
            get { return clsCptSelector._nAutoFilterGreaterThan; }
            set { clsCptSelector._nAutoFilterGreaterThan = value; }
        }

        /// <summary>
        /// used to control how many entries are displayed.
        /// </summary>
        /// <remarks>
        /// For example, if requeat is return only 10 results, sets _nNumberOfRecords to 10.
        /// </remarks>
        public static Int32 nNumberOfRecords
        {
            // Zero is the default when no limit has been set.
            get { return clsCptSelector._nNumberOfRecords; }
            set { clsCptSelector._nNumberOfRecords = value; }
        }

        #endregion

    }

}
