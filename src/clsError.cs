namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Collects error messages in a static array shared by every instance.
    /// </summary>
    public class clsError
    {
        public void StoreError(string sEr)
        {
            // Each call writes to the next free slot. The array starts at 999 slots and is
            // enlarged when the next slot lies past its end. Duplicate messages are stored again.
            if (nErrorCounter >= _sErrors.Length)
            {
                System.Array.Resize(ref _sErrors, System.Math.Max(nErrorCounter + 1, _sErrors.Length * 2));
            }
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
