/*
 * Holds the currently selected patient in static fields shared across the whole application. It
 * loads that patient's demographics from the back end and decides whether the user may open the
 * record. GetPatientDemographics first clears every field, then sends a demographics request and
 * reads the resulting table back from clsSystemVariables.dsDataSet. CheckSpt reads the static
 * sPatFlag and sPatMessage to show a warning, ask for confirmation or refuse access. It logs
 * permitted sensitive access through ru, and clears the flag, message and nPatIEN whenever access
 * is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    internal class clsPatient
    {
        private clsRPMSData _rd = null;
        private clsRPMSUtil _ru = null;

        /// <summary>
        /// These are instance members, but GetPatientDemographics and CheckSpt create new ones
        /// themselves, so a value assigned from outside is not kept.
        /// </summary>
        public clsRPMSData rd
        {
            get
            {
                return (_rd);
            }

            set
            {
                _rd = value;
            }
        }

        public clsRPMSUtil ru
        {
            get
            {
                return (_ru);
            }

            set
            {
                _ru = value;
            }
        }

        //*********************  Patient info  ***************
        private static string PatientStr;
        /// <summary>
        /// Every patient field is static, so all clsPatient instances and all callers read and
        /// write the same single current patient.
        /// </summary>
        private static string PatientStatus;
        private static string PatientSSN;
        private static string PatientName;
        private static string PatientDOB;
        private static string PatientChartNumber;

        public static string sAge { get; set; }
        public static string sPatIEN
        {
            get
            {
                return PatientIEN;
            }
            set
            {
                PatientIEN = value;
            }
        }
        /// <summary>
        /// The integer and string IEN are stored separately. GetPatientDemographics sets only
        /// nPatIEN, and CheckSpt sets it to 0 whenever access is denied.
        /// </summary>
        public static int nPatIEN
        {
            get
            {
                return nPatientIEN;
            }
            set
            {
                nPatientIEN = value;
            }
        }
        public static string sPatstat
        {
            get
            {
                return PatientStatus;
            }
            set
            {
                PatientStatus = value;
            }
        }
        public static string sPatSSN
        {
            get
            {
                return PatientSSN;
            }
            set
            {
                PatientSSN = value;
            }
        }
        public static string sPatName
        {
            get
            {
                return PatientName;
            }
            set
            {
                PatientName = value;
            }
        }
        public static string sPatDOB
        {
            get
            {
                return PatientDOB;
            }
            set
            {
                PatientDOB = value;
            }
        }
        public static string sPatDod
        {
            get
            {
                return PatientDod;
            }
            set
            {
                PatientDod = value;
            }
        }

        public static string sPatFlag
        {
            get
            {
                return sPatientFlag;
            }
            set
            {
                sPatientFlag = value;
            }
        }
        public static string sPatMessage
        {
            get
            {
                return sPatientMessage;
            }
            set
            {
                sPatientMessage = value;
            }
        }
        public static string sPatChart
        {
            get
            {
                return PatientChartNumber;
            }
            set
            {
                PatientChartNumber = value;
            }
        }
        public static bool bPatIEN
        {
            get
            {
                return boolPatientIen;
            }
            set
            {
                boolPatientIen = value;
            }
        }
        public static string sPatSex
        {
            get
            {
                return PatientSex;
            }
            set
            {
                PatientSex = value;
            }
        }
        public static string sPatStr
        {
            get
            {
                return PatientStr;
            }
            set
            {
                PatientStr = value;
            }
        }

        public static bool bValOK
        {
            get
            {
                return _bValOK;
            }
            set
            {
                _bValOK = value;
            }
        }

        /// <summary>
        /// Starts true and is not reset by ClearPatientData.
        /// </summary>
        private static bool _bValOK = true;
        private static bool boolPatientIen;
        private static string PatientDod;
        private static string PatientSex;
        private static string PatientIEN;
        private static int nPatientIEN;
        private static string sPatientMessage;                   //requested string to Add to PCC from MH vists
        private static string sPatientFlag;                       //flag or message from SPT

        /// <summary>
        /// Resets strings to "", bPatIEN to false and nPatIEN to 0 through the public properties.
        /// bValOK is left unchanged.
        /// </summary>
        public static void ClearPatientData()
        {
            sPatStr = "";
            sPatstat = "";
            sPatSSN = "";
            sPatName = "";
            sPatDOB = "";
            sPatChart = "";
            bPatIEN = false;
            sPatIEN = "";
            sPatSex = "";
            sPatMessage = "";
            sPatFlag = "";
            sPatDod = "";
            sAge = "";
            nPatIEN = 0;
        }

        public void GetPatientDemographics(int nPat)
        {
            DataTable dtblPatData;

            // Clearing first means a failed or empty lookup leaves blank fields and bPatIEN false,
            // rather than data from the previous patient.
            ClearPatientData();

            string sMTag, sMTable, sSubscripts;
            sSubscripts = "Generic";

            sMTag = "AMHG GET PATIENT DEMOGRAPHICS^" + clsSystemVariables.nDUZ2 + @"|" + nPat;
            // The table name is unique per patient; for example, nPat 123 gives "Patient123", and
            // the rows are then read from clsSystemVariables.dsDataSet under that name.
            sMTable = "Patient" + nPat;
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
            try
            {
                rd.CheckTable(sMTag, sMTable, sSubscripts,  true);
                {
                    dtblPatData = clsSystemVariables.dsDataSet.Tables[sMTable];
                    // If more than one row comes back, each later row overwrites the values taken
                    // from earlier ones.
                    foreach (DataRow drw in dtblPatData.Rows)
                    {
                        foreach (DataColumn dcm in dtblPatData.Columns)
                        {
                            if (dcm.ColumnName == "IEN")
                            {
                                // A DBNull or non-numeric IEN makes Convert.ToInt32 throw, which
                                // goes to the catch below and leaves later columns unread.
                                nPatIEN = System.Convert.ToInt32(drw[dcm]);
                            }
                            else if (dcm.ColumnName == "PATIENTNAME")
                            {
                                sPatName = System.Convert.ToString(drw[dcm]);
                            }
                            else if (dcm.ColumnName == "DOB")
                            {
                                sPatDOB = System.Convert.ToString(drw[dcm]);
                            }
                            else if (dcm.ColumnName == "SEX")
                            {
                                sPatSex = System.Convert.ToString(drw[dcm]);
                            }
                            else if (dcm.ColumnName == "CHART")
                            {
                                sPatChart = System.Convert.ToString(drw[dcm]);
                            }
                            else if (dcm.ColumnName == "SSN")
                            {
                                sPatSSN = System.Convert.ToString(drw[dcm]);
                            }
                            else if (dcm.Caption == "AGE")
                            {
                                sAge = drw["AGE"].ToString();
                            }

                            // Both lines run once per column visited, so bPatIEN becomes true as
                            // soon as any column exists. sPatstat is rebuilt each time, and after
                            // the last column it holds name, two spaces, chart, three spaces, sex,
                            // two spaces, DOB, two spaces, age.
                            bPatIEN = true;

                            sPatstat = sPatName + "  " + sPatChart + "   " + sPatSex + "  " + sPatDOB + "  " + sAge;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The fields already read stay set; only GenericError sees the failure, and the
                // method returns normally.
                ru.GenericError(ex, sMTag);
            }
        }

        /// <summary>
        /// Outcomes by flag: 1 shows the message, logs and returns true. 2 asks Yes/No; No clears
        /// and returns false, while Yes logs and returns true. 3, 4 and 5 show a refusal, clear and
        /// return false. 9 logs silently and returns true. Any other value returns true. The n == 1
        /// and n == 2 branches fall through to the final else.
        /// </summary>
        public bool CheckSpt(int nPat, int nDUZ)
        {
            ru = new clsRPMSUtil();
            // sPatFlag must hold an integer string. A null converts to 0 and allows access, while
            // any other non-numeric text throws a format exception that this method does not
            // catch.
            int n = System.Convert.ToInt32(sPatFlag);
            if (n == 1)
            {
                MessageBox.Show(sPatMessage, "Sensitive Patient Tracking", MessageBoxButtons.OK);
                ru.LogSensitivePatient(nPat, nDUZ);
            }
            if (n == 2)
            {
                DialogResult dr = MessageBox.Show(sPatMessage, "Continue with this Record", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    //clear all the patient data
                    sPatFlag = "";
                    sPatMessage = "";
                    nPatIEN = 0;
                    return false;
                }
                else
                {
                    ru.LogSensitivePatient(nPat, nDUZ);
                }
            }
            if (n == 3)
            {
                MessageBox.Show("You cannot access your own record", "No Access", MessageBoxButtons.OK);
                nPatIEN = 0;
                sPatFlag = "";
                sPatMessage = "";
                return false;
            }
            else if (n == 4)
            {
                MessageBox.Show("Your SSN is missing from the NEW PERSON file.  Contact your ADP Coordinator.", "No Access", MessageBoxButtons.OK);
                nPatIEN = 0;
                sPatFlag = "";
                sPatMessage = "";
                return false;
            }
            else if (n == 5)
            {
                MessageBox.Show("Sorry, you are restricted from accessing this patient's record.", "No Access", MessageBoxButtons.OK);
                nPatIEN = 0;
                sPatFlag = "";
                sPatMessage = "";
                return false;
            }
            else
            {
                if (n == 9)
                {
                    ru.LogSensitivePatient(nPat, nDUZ);
                }
                return true;
            }
        }
    }
}
