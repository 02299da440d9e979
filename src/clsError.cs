namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Collects error messages in a fixed static array shared by every instance.
    /// </summary>
    public class clsError
    {
        public void StoreError(string sEr)
        {
            // Each call writes to the next free slot. The array is fixed at 999 slots, indexes 0
            // to 998, so the 1000th stored error, made without resetting nErrorCounter, throws
            // IndexOutOfRangeException. Duplicate messages are stored again.
            sErrors[nErrorCounter] = sEr;
            nErrorCounter++;
            bError = true;
        }
        public static bool bError
        {
            get { return _bError; }
            set { _bError = value; }
        }
        /// <summary>
        /// The count of stored errors, which is also the index the next error will be written to.
        /// </summary>
        public static int nErrorCounter
        {
            get { return _nErrorCounter; }
            set { _nErrorCounter = value; }
        }
        public static string sErrorString
        {
            get { return _sErrorString; }
            set { _sErrorString = value; }
        }
        public static string[] sErrors
        {
            get { return _sErrors; }
            set { _sErrors = value; }
        }
        //All variables are declared and store
        private static bool _bError;
        private static int _nErrorCounter = 0;
        private static string _sErrorString;
        private static string[] _sErrors = new string[999];
    }
}
