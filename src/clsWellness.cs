/*
 * Holds the values of one wellness entry in three groups (education, HF and screening), plus add,
 * edit and view flags, OK and cancel flags, and an index. All state is static, so a single set of
 * values is shared by every instance and every form in the process. The properties read and write
 * the fields directly with no checks. ClearVariables resets most of the group values and the three
 * edited flags, but not every field.
 */
namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Has no instance fields; creating an object only gives access to ClearVariables.
    /// </summary>
    public class clsWellness
    {
        /// <summary>
        /// These are three separate flags rather than one mode value, and nothing here stops more
        /// than one of them from being true at once.
        /// </summary>
        private static bool _bAddMode = false;
        private static bool _bEditMode = false;
        private static bool _bViewMode = false;
        /// <summary>
        /// Both start false, and ClearVariables leaves them untouched, so values from an earlier
        /// use stay until something sets them again.
        /// </summary>
        private static bool _bWellnessOK = false;
        private static bool _bWellnessCancel = false;
        /// <summary>
        /// String fields start as null, but ClearVariables sets most of them to "", so code that
        /// reads them must handle both null and empty.
        /// </summary>
        private static string _sWellnessOn = null;
        /// <summary>
        /// Starts at 0 and is not reset by ClearVariables.
        /// </summary>
        private static int _nWellnessIndex = 0;
        /// <summary>
        /// The education group runs from sEduIEN through sEduProvider, with bEduEdited beside it.
        /// </summary>
        private static string _sEduIEN = null;
        private static string _sEdu = null;
        private static string _sEduTimeSpent = null;
        private static string _sEduLou = null;
        private static string _sEduComment = null;
        private static string _sEduGoal = null;
        private static string _sEduStatus = null;
        private static string _sEduSession = null;
        private static string _sEduCPTIEN = null;
        private static string _sEduCPT = null;
        private static string _sEduIG = null;
        /// <summary>
        /// Unlike the other strings, ClearVariables sets this back to null rather than "", so a
        /// comparison with "" will not match it after a clear.
        /// </summary>
        private static string _sEduReadiness = null;
        /// <summary>
        /// Starts false and is set back to false by ClearVariables; nothing in this class sets it
        /// to true.
        /// </summary>
        private static bool _bEduEdited = false;
        /// <summary>
        /// ClearVariables does not reset the education provider pair, so it keeps its old text.
        /// </summary>
        private static string _sEduProviderIEN = null;
        private static string _sEduProvider = null;
        /// <summary>
        /// The HF group has bHFEdited beside it, and ClearVariables resets all five of its strings
        /// to "".
        /// </summary>
        private static string _sHFIEN = null;
        private static string _sHF = null;
        private static string _sHFLev = null;
        private static string _sHFQty = null;
        private static string _sHFComment = null;
        private static bool _bHFEdited = false;
        /// <summary>
        /// In the screening group, IP, Alc and Dep each have a value, a comment, a provider IEN and
        /// a provider. Suicide risk has the same four fields, but its names lack the "s" prefix.
        /// </summary>
        private static string _sScreeningIP = null;

        private static string _sScreeningIPComment = null;

        /// <summary>
        /// For IP, Alc and Dep, ClearVariables clears only the value and comment; the provider IEN
        /// and provider keep their old text.
        /// </summary>
        private static string _sScreeningIPProviderIEN = null;

        private static string _sScreeningIPProvider = null;

        private static string _sScreeningAlc = null;

        private static string _sScreeningAlcComment = null;

        private static string _sScreeningAlcProviderIEN = null;

        private static string _sScreeningAlcProvider = null;

        private static string _sScreeningDep = null;

        private static string _sScreeningDepComment = null;

        private static string _sScreeningDepProviderIEN = null;

        private static string _sScreeningDepProvider = null;

        /// <summary>
        /// ClearVariables resets all four suicide risk strings, including its provider pair.
        /// </summary>
        private static string _ScreeningSuicideRisk = null;

        private static string _ScreeningSuicideRiskProviderIEN = null;

        private static string _ScreeningSuicideRiskProvider = null;

        private static string _ScreeningSuicideRiskComment = null;

        /// <summary>
        /// A single flag covers the whole screening group rather than one flag per screening.
        /// </summary>
        private static bool _bScrEdited = false;

        /// <summary>
        /// These properties only forward to the static fields, with no checks or change
        /// notification, so setting one changes what every reader sees at once.
        /// </summary>
        public static bool bAddMode
        {
            get
            {
                return _bAddMode;
            }

            set
            {
                _bAddMode = value;
            }
        }

        public static bool bEditMode
        {
            get
            {
                return _bEditMode;
            }

            set
            {
                _bEditMode = value;
            }
        }

        public static bool bViewMode
        {
            get
            {
                return _bViewMode;
            }

            set
            {
                _bViewMode = value;
            }
        }

        public static bool bWellnessOK
        {
            get
            {
                return _bWellnessOK;
            }

            set
            {
                _bWellnessOK = value;
            }
        }

        public static bool bWellnessCancel
        {
            get
            {
                return _bWellnessCancel;
            }

            set
            {
                _bWellnessCancel = value;
            }
        }

        public static string sWellnessOn
        {
            get
            {
                return _sWellnessOn;
            }

            set
            {
                _sWellnessOn = value;
            }
        }

        /// <summary>
        /// Any int is accepted; no range is enforced here.
        /// </summary>
        public static int nWellnessIndex
        {
            get
            {
                return _nWellnessIndex;
            }

            set
            {
                _nWellnessIndex = value;
            }
        }

        public static string sEduIEN
        {
            get
            {
                return _sEduIEN;
            }

            set
            {
                _sEduIEN = value;
            }
        }

        public static string sEdu
        {
            get
            {
                return _sEdu;
            }

            set
            {
                _sEdu = value;
            }
        }

        public static string sEduTimeSpent
        {
            get
            {
                return _sEduTimeSpent;
            }

            set
            {
                _sEduTimeSpent = value;
            }
        }

        public static string sEduLou
        {
            get
            {
                return _sEduLou;
            }

            set
            {
                _sEduLou = value;
            }
        }

        public static string sEduComment
        {
            get
            {
                return _sEduComment;
            }

            set
            {
                _sEduComment = value;
            }
        }

        public static string sEduGoal
        {
            get
            {
                return _sEduGoal;
            }

            set
            {
                _sEduGoal = value;
            }
        }

        public static string sEduStatus
        {
            get
            {
                return _sEduStatus;
            }

            set
            {
                _sEduStatus = value;
            }
        }

        public static string sEduSession
        {
            get
            {
                return _sEduSession;
            }

            set
            {
                _sEduSession = value;
            }
        }

        public static string sEduCPTIEN
        {
            get
            {
                return _sEduCPTIEN;
            }

            set
            {
                _sEduCPTIEN = value;
            }
        }

        public static string sEduCPT
        {
            get
            {
                return _sEduCPT;
            }

            set
            {
                _sEduCPT = value;
            }
        }

        public static string sEduIG
        {
            get
            {
                return _sEduIG;
            }

            set
            {
                _sEduIG = value;
            }
        }

        public static string sEduReadiness
        {
            get
            {
                return _sEduReadiness;
            }

            set
            {
                _sEduReadiness = value;
            }
        }

        public static bool bEduEdited
        {
            get
            {
                return _bEduEdited;
            }

            set
            {
                _bEduEdited = value;
            }
        }

        public static string sEduProviderIEN
        {
            get
            {
                return _sEduProviderIEN;
            }

            set
            {
                _sEduProviderIEN = value;
            }
        }

        public static string sEduProvider
        {
            get
            {
                return _sEduProvider;
            }

            set
            {
                _sEduProvider = value;
            }
        }

        public static string sHFIEN
        {
            get
            {
                return _sHFIEN;
            }

            set
            {
                _sHFIEN = value;
            }
        }

        public static string sHF
        {
            get
            {
                return _sHF;
            }

            set
            {
                _sHF = value;
            }
        }

        public static string sHFLev
        {
            get
            {
                return _sHFLev;
            }

            set
            {
                _sHFLev = value;
            }
        }

        public static string sHFQty
        {
            get
            {
                return _sHFQty;
            }

            set
            {
                _sHFQty = value;
            }
        }

        public static string sHFComment
        {
            get
            {
                return _sHFComment;
            }

            set
            {
                _sHFComment = value;
            }
        }

        public static bool bHFEdited
        {
            get
            {
                return _bHFEdited;
            }

            set
            {
                _bHFEdited = value;
            }
        }

        public static string sScreeningIP
        {
            get
            {
                return _sScreeningIP;
            }

            set
            {
                _sScreeningIP = value;
            }
        }

        public static string sScreeningIPComment
        {
            get
            {
                return _sScreeningIPComment;
            }

            set
            {
                _sScreeningIPComment = value;
            }
        }

        public static string sScreeningIPProviderIEN
        {
            get
            {
                return _sScreeningIPProviderIEN;
            }

            set
            {
                _sScreeningIPProviderIEN = value;
            }
        }

        public static string sScreeningIPProvider
        {
            get
            {
                return _sScreeningIPProvider;
            }

            set
            {
                _sScreeningIPProvider = value;
            }
        }

        public static string sScreeningAlc
        {
            get
            {
                return _sScreeningAlc;
            }

            set
            {
                _sScreeningAlc = value;
            }
        }

        public static string sScreeningAlcComment
        {
            get
            {
                return _sScreeningAlcComment;
            }

            set
            {
                _sScreeningAlcComment = value;
            }
        }

        public static string sScreeningAlcProviderIEN
        {
            get
            {
                return _sScreeningAlcProviderIEN;
            }

            set
            {
                _sScreeningAlcProviderIEN = value;
            }
        }

        public static string sScreeningAlcProvider
        {
            get
            {
                return _sScreeningAlcProvider;
            }

            set
            {
                _sScreeningAlcProvider = value;
            }
        }

        public static string sScreeningDep
        {
            get
            {
                return _sScreeningDep;
            }

            set
            {
                _sScreeningDep = value;
            }
        }

        public static string sScreeningDepComment
        {
            get
            {
                return _sScreeningDepComment;
            }

            set
            {
                _sScreeningDepComment = value;
            }
        }

        public static string sScreeningDepProviderIEN
        {
            get
            {
                return _sScreeningDepProviderIEN;
            }

            set
            {
                _sScreeningDepProviderIEN = value;
            }
        }

        public static string sScreeningDepProvider
        {
            get
            {
                return _sScreeningDepProvider;
            }

            set
            {
                _sScreeningDepProvider = value;
            }
        }

        /// <summary>
        /// These names lack the "s" prefix used by the other screening properties, so callers must
        /// use them exactly as written.
        /// </summary>
        public static string ScreeningSuicideRisk
        {
            get
            {
                return _ScreeningSuicideRisk;
            }

            set
            {
                _ScreeningSuicideRisk = value;
            }
        }

        public static string ScreeningSuicideRiskProviderIEN
        {
            get
            {
                return _ScreeningSuicideRiskProviderIEN;
            }

            set
            {
                _ScreeningSuicideRiskProviderIEN = value;
            }
        }

        public static string ScreeningSuicideRiskProvider
        {
            get
            {
                return _ScreeningSuicideRiskProvider;
            }

            set
            {
                _ScreeningSuicideRiskProvider = value;
            }
        }

        public static string ScreeningSuicideRiskComment
        {
            get
            {
                return _ScreeningSuicideRiskComment;
            }

            set
            {
                _ScreeningSuicideRiskComment = value;
            }
        }

        public static bool bScrEdited
        {
            get
            {
                return _bScrEdited;
            }

            set
            {
                _bScrEdited = value;
            }
        }

        /// <summary>
        /// An instance method that resets static state, so calling it on any instance clears the
        /// values that every other instance and form sees. Example: after sEdu = "x" and bEduEdited
        /// = true, a call leaves sEdu equal to "" and bEduEdited false, while bEditMode keeps its
        /// value.
        /// </summary>
        public void ClearVariables()
        {
            sWellnessOn = "";
            sEdu = "";
            sEduComment = "";
            sEduCPT = "";
            sEduCPTIEN = "";
            sEduGoal = "";
            sEduIEN = "";
            sEduIG = "";
            sEduLou = "";
            sEduSession = "";
            sEduStatus = "";
            sEduTimeSpent = "";
            sEduReadiness = null;
            sHF = "";
            sHFComment = "";
            sHFIEN = "";
            sHFLev = "";
            sHFQty = "";
            sScreeningAlc = "";
            sScreeningAlcComment = "";
            sScreeningDep = "";
            sScreeningDepComment = "";
            sScreeningIP = "";
            sScreeningIPComment = "";
            ScreeningSuicideRisk = "";
            ScreeningSuicideRiskComment = "";
            // Suicide risk is the only screening whose provider fields are reset here.
            ScreeningSuicideRiskProvider = "";
            ScreeningSuicideRiskProviderIEN = "";
            // All three edited flags end false, whatever the group values were before.
            bEduEdited = false;
            bHFEdited = false;
            bScrEdited = false;
        }
    }
}
