/*
 * Checks an activity code and, when needed, creates a visit or opens a visit-selection dialog for
 * the current record. Each request passes a caret-separated call text and a tag to rd.CheckTable,
 * and ru then reads the reply under the same tag. Results are kept in static properties, so every
 * instance shares sPCCVisitIEN, sEncounterDate and sEncounterLocation.
 */
using System;

namespace GalvoZa.BehavioralHealthC
{
    public class clsPCCVisitSelect
    {
        #region Class Level Properties

        public clsRPMSData rd { get; set; }
        public clsRPMSUtil ru { get; set; }

        private static string _sEncounterLocation = null;
        public static string sEncounterLocation
        {
            get { return _sEncounterLocation; }
            set { _sEncounterLocation = value; }
        }


        private static string _sEncounterDate = null;
        public static string sEncounterDate
        {
            get { return _sEncounterDate; }
            set { _sEncounterDate = value; }
        }

        private static string _sPCCVisitIEN = null;
        public static string sPCCVisitIEN
        {
            get { return _sPCCVisitIEN; }
            set { _sPCCVisitIEN = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns what ru.CheckForError gives for the tag. If CheckTable or that read throws, the
        /// error goes to GenericError and the method returns an empty string.
        /// </summary>
        public string CreateVisit(string sAmhRec, string sSelectedVisit)
        {
            InitializeClasses();
            string sResult = "";
            string sContents = "AMHG CREATE/EDIT VISIT^" + sAmhRec + "|" + sSelectedVisit;
            String sTag = "CreateEditVisit";
            string sType = "Generic";
            try
            {
                rd.CheckTable(sContents, sTag, sType, true);
                sResult = ru.CheckForError(sTag);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sContents);
            }
            return sResult;
        }

        /// <summary>
        /// The result starts as true, so a thrown error leaves it true, and GetPCCVisit then does
        /// nothing.
        /// </summary>
        public bool CheckActivityCode(string sCode)
        {
            InitializeClasses();
            Boolean sResult = true;
            String sContents = "AMHG CHECK ACTIVITY PCC^" + sCode;
            String sTag = "PCCActivityCheck";
            string sType = "Generic";
            try
            {
                rd.CheckTable(sContents, sTag, sType, true);
                sResult = ru.LookForError(sTag);
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sContents);
            }
            return sResult;
        }


        #endregion

        #region PrivateMethods

        /// <summary>
        /// Builds new rd and ru objects on every call, so each request starts with fresh instances.
        /// </summary>
        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
        }
        
        public void GetPCCVisit()
        {
                bool bCheck = CheckActivityCode(clsVisitDataEntry.sActivityCode);
                if (bCheck)
                {

                }
                else
                {
                    // A visit is created first only when this flag is false; otherwise the dialog
                    // opens without creating one.
                    if (clsBHSiteParameters.bInteractivePCCLink == false)
                    {
                        sPCCVisitIEN = CreateVisit(clsVisitDataEntry.sAmhRec, "");
                        if (sPCCVisitIEN == "") { return; }
                        // A reply starting with 0 means failure, and the text after the first
                        // tilde is shown: "0~bad code" shows "bad code".
                        if (sPCCVisitIEN.Substring(0, 1) == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("PCC Visit Creation Failed, " + BMXNet.M.Piece(sPCCVisitIEN, "~", 2), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    frmPCCVisitSelect getv = new frmPCCVisitSelect();
                    getv.GetPCCVisits(clsVisitDataEntry.sAmhRec);
                    getv.ShowDialog();
                }
        }

        #endregion
    }

}
