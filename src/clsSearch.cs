/*
 * Holds the state of a search as static fields behind plain get/set properties. This covers the
 * file, index and title that set up the search, the two list view headers and their widths, and
 * the parts of the selected item. It also holds an array for multiple selections and the auto sort
 * and filter settings. Since every member is static, there is one search state per process, shared
 * by every form that reads or writes it. No member validates or clears anything, so each field
 * keeps its initializer value until assigned and then keeps the last value written.
 */
using System.Linq;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// clsSearch
    /// 
    /// This class is used to hold the file number for the search that was completed
    /// This class is used to hold the string that needs to be queried to search for the data
    /// This class holds the value that is selected from the string semi-colon delimited
    /// This class holds a string array used to hold a list of items that user select from 
    /// This class holds the search string and sets the title of the search for the search list view screen
    /// </summary>
    /// 
    #region Class clsSearch

    public class clsSearch
    {
        /// <summary>
        /// Both flags start false and keep whatever was last assigned, so a flag set during one
        /// search is still set when the next begins unless a caller resets it.
        /// </summary>
        private static bool _bSingle = false; 
        private static bool _bItemSelected = false;

        /// <summary>
        /// The file number and the two field numbers are held as double, which stores any whole
        /// number up to 2^53 exactly; all three start at 0.
        /// </summary>
        private static double _nFile = 0;
        private static string _sIndex = null;
        private static string _sSearchTitle = null;
        
        /// <summary>
        /// Header captions start null and widths start at 0; the widths are plain ints with no
        /// bounds, so a zero or negative width is kept as given.
        /// </summary>
        private static string _sSearchListViewHeader1 = null;
        private static string _sSearchListViewHeader2 = null;
        private static int _nSearchListViewHeader1Width = 0;
        private static int _nSearchListViewHeader2Width = 0;

        private static double _nField1 = 0;
        private static double _nField2 = 0;

        /// <summary>
        /// The selected item's parts start null and are stored separately, so setting one leaves
        /// the others unchanged and they can hold parts of different selections if only some are
        /// written.
        /// </summary>
        private static string _sSearchItemSelectedIEN = null;
        private static string _sSearchItemSelectedText = null;
        private static string _sSearchItemSelectedText2 = null;
        private static string _sSearchItemSelectedString = null;
        private static string _sListViewUsed = null;


        /// <summary>
        /// Starts at 0 and is not tied to the array below; nothing here keeps it within the array's
        /// bounds.
        /// </summary>
        private static int _nEntry = 0;
        private static string _sMostRecentlyUsedFlag = null;
        /// <summary>
        /// A fixed array of 999 slots, each null at start, so valid indexes run from 0 to 998.
        /// </summary>
        private static string[] _sSearchItemSelectedArray = new string[999];

        private static string _sSearchMScreen = null;
        private static string _sSearchDate = null;
        private static string _sPatientRelated = null;
        private static int _nAutoSortColumn = 0;
        private static string _sAutoSearchText = null;

        /// <summary>
        /// The filter flag starts false and both bounds start at 0; the class does not check that
        /// the lower bound is below the upper one.
        /// </summary>
        private static bool _bAutoFilter = false;
        private static double _nAutoFilterLessThan = 0; 
        private static double _nAutoFilterGreaterThan = 0;
        /// <summary>
        /// Starts at 0 and is set only by callers; it is not derived from any other field here.
        /// </summary>
        private static int _nNumberOfRecords = 0;
        
        #region Get/Set Properties

        public static bool bSingle
        {
            get { return _bSingle; }
            set { _bSingle = value; }
        }

        public static bool bItemSelected
        {
            get { return _bItemSelected; }
            set { _bItemSelected = value; }
        }

        public static double nFile
        {
            get { return _nFile; }
            set { _nFile = value; }
        }

        public static string sIndex
        {
            get { return _sIndex; }
            set { _sIndex = value; }
        }

        public static string sSearchTitle
        {
            get { return _sSearchTitle; }
            set { _sSearchTitle = value; }
        }

        public static string sSearchListViewHeader1
        {
            get { return _sSearchListViewHeader1; }
            set { _sSearchListViewHeader1 = value; }
        }

        public static string sSearchListViewHeader2
        {
            get { return _sSearchListViewHeader2; }
            set { _sSearchListViewHeader2 = value; }
        }

        public static int nSearchListViewHeader1Width
        {
            get { return _nSearchListViewHeader1Width; }
            set { _nSearchListViewHeader1Width = value; }
        }

        public static int nSearchListViewHeader2Width
        {
            get { return _nSearchListViewHeader2Width; }
            set { _nSearchListViewHeader2Width = value; }
        }

        public static double nField1
        {
            get { return _nField1; }
            set { _nField1 = value; }
        }

        public static double nField2
        {
            get { return _nField2; }
            set { _nField2 = value; }
        }

        public static string sSearchItemSelectedIEN
        {
            get { return _sSearchItemSelectedIEN; }
            set { _sSearchItemSelectedIEN = value; }
        }

        public static string sSearchItemSelectedText
        {
            get { return _sSearchItemSelectedText; }
            set { _sSearchItemSelectedText = value; }
        }

        public static string sSearchItemSelectedText2
        {
            get { return _sSearchItemSelectedText2; }
            set { _sSearchItemSelectedText2 = value; }
        }

        public static string sSearchItemSelectedString
        {
            get { return _sSearchItemSelectedString; }
            set { _sSearchItemSelectedString = value; }
        }

        public static string sListViewUsed
        {
            get { return _sListViewUsed; }
            set { _sListViewUsed = value; }
        }

        public static int nEntry
        {
            get { return _nEntry; }
            set { _nEntry = value; }
        }

        public static string sMostRecentlyUsedFlag
        {
            get { return _sMostRecentlyUsedFlag; }
            set { _sMostRecentlyUsedFlag = value; }
        }

        /// <summary>
        /// The getter hands back the array itself, not a copy, so writing an element through it
        /// changes the shared state. The setter replaces the whole array, so afterwards its length
        /// may differ from 999 or it may be null.
        /// </summary>
        public static string[] sSearchItemSelectedArray
        {
            get { return _sSearchItemSelectedArray; }
            set { _sSearchItemSelectedArray = value; }
        }

        public static string sSearchMScreen
        {
            get { return _sSearchMScreen; }
            set { _sSearchMScreen = value; }
        }

        public static string sSearchDate
        {
            get { return _sSearchDate; }
            set { _sSearchDate = value; }
        }

        public static string sPatientRelated
        {
            get { return _sPatientRelated; }
            set { _sPatientRelated = value; }
        }

        public static int nAutoSortColumn
        {
            get { return _nAutoSortColumn; }
            set { _nAutoSortColumn = value; }
        }

        public static string sAutoSearchText
        {
            get { return _sAutoSearchText; }
            set { _sAutoSearchText = value; }
        }

        public static bool bAutoFilter
        {
            get { return _bAutoFilter; }
            set { _bAutoFilter = value; }
        }

        public static double nAutoFilterLessThan
        {
            get { return _nAutoFilterLessThan; }
            set { _nAutoFilterLessThan = value; }
        }

        public static double nAutoFilterGreaterThan
        {
            get { return _nAutoFilterGreaterThan; }
            set { _nAutoFilterGreaterThan = value; }
        }

        public static int nNumberOfRecords
        {
            get { return _nNumberOfRecords; }
            set { _nNumberOfRecords = value; }
        }



        #endregion
    }
    #endregion
}
