/*
 * Keeps one intake record value in a static property, so all code reads and writes the same value.
 */
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public class clsIntake
    {
        #region Class Level Properties

        private static string _sIntakeRec = null;
        public static string sIntakeRec
        {
            get { return _sIntakeRec; }
            set { _sIntakeRec = value; }
        }

        #endregion

    }
}
