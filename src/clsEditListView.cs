/*
 * Keeps the values passed to and from the edit list view screen in static fields, each behind a
 * plain get/set property that does no checks. Because every member is static, there is one copy
 * for the whole process: whatever one form writes, any other form reads, and a value stays until
 * it is written again. The string fields start as null and bOK starts as false.
 */
namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// clsEditListView
    /// This class holds the caller, captions and values shared with the edit list view screen
    /// </summary>
    /// 
    #region Class clsEditListView
    public class clsEditListView
    {
        /// <summary>
        /// Starts false and nothing here resets it, so a reader sees the last value set, which may
        /// be from an earlier use of the screen.
        /// </summary>
        private static bool _bOK;
        private static string _sListViewCaller;
        private static string _sLabel1;
        private static string _sLabel2;
        private static string _sTitle;
        private static string _sTextBox1;
        private static string _sTextBox2;
        private static string _sGroupBox;
        /// <summary>
        /// The two value strings are stored exactly as given; a null or empty value is kept as is.
        /// </summary>
        private static string _sValue1;
        private static string _sValue2;

        public static bool bOK
        {
            get { return _bOK; }
            set { _bOK = value; }
        }

        public static string sListViewCaller
        {
            get { return _sListViewCaller; }
            set { _sListViewCaller = value; }
        }

        public static string sLabel1
        {
            get { return _sLabel1; }
            set { _sLabel1 = value; }
        }

        public static string sLabel2
        {
            get { return _sLabel2; }
            set { _sLabel2 = value; }
        }

        public static string sTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }

        public static string sTextBox1
        {
            get { return _sTextBox1; }
            set { _sTextBox1 = value; }
        }

        public static string sTextBox2
        {
            get { return _sTextBox2; }
            set { _sTextBox2 = value; }
        }

        public static string sGroupBox
        {
            get { return _sGroupBox; }
            set { _sGroupBox = value; }
        }

        public static string sValue1
        {
            get { return _sValue1; }
            set { _sValue1 = value; }
        }

        public static string sValue2
        {
            get { return _sValue2; }
            set { _sValue2 = value; }
        }
        
    }
    #endregion
}
