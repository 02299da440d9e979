/*
 * Wraps remote calls that read and record electronic signatures for visits, group visits and
 * intakes, and shows the signature entry dialog. Each Check method sends a query, lets
 * clsRPMSData.CheckTable fill a named table in the shared clsSystemVariables.dsDataSet, and
 * returns the text of that table's Value column. Each Sign method follows the same path and
 * reports whether a Valid column came back as "1". ParseEsigReturnValue splits a returned value on
 * "~". The static properties hold state that every instance in the application shares.
 */
using System.Data;
using System;

namespace GalvoZa.BehavioralHealthC
{
    public class clsElectronicSignature
    {
        /// <summary>
        /// Static flags and strings: every instance and every form sees the same values until
        /// something sets them again.
        /// </summary>
        private static bool _bIsSigned = false;
        private static bool _bPCCVisitExists = false;
        private static bool _bCalledFromEsig = false;
        private static string _sElectronicSignature = null;
        private static string _sElectronicSignatureEncounter = null;

        public static bool bIsSigned
        {
            get
            {
                return _bIsSigned;
            }

            set
            {
                _bIsSigned = value;
            }
        }

        public static bool bPCCVisitExists
        {
            get
            {
                return _bPCCVisitExists;
            }

            set
            {
                _bPCCVisitExists = value;
            }
        }

        public static bool bCalledFromEsig
        {
            get
            {
                return _bCalledFromEsig;
            }

            set
            {
                _bCalledFromEsig = value;
            }
        }

        public static string sElectronicSignature
        {
            get
            {
                return _sElectronicSignature;
            }

            set
            {
                _sElectronicSignature = value;
            }
        }

        public static string sElectronicSignatureEncounter
        {
            get
            {
                return _sElectronicSignatureEncounter;
            }

            set
            {
                _sElectronicSignatureEncounter = value;
            }
        }

        /// <summary>
        /// The result comes from the last row that has a Value column, because each row overwrites
        /// retVal. An empty table, a missing table or an exception all give "".
        /// </summary>
        public string CheckESig(string sVisit)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string retVal = "";
            string sQuery = "AMHG GET ESIG^" + sVisit;
            string sTable = "Esig";
            string sResultType = "Generic";
            try
            {
                // CheckTable is given the table name, and the next line reads the table back from
                // the shared data set by that same name, so the two strings must match.
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                // DataTableCollection returns null for an unknown name. Reading Rows then throws,
                // and the catch below turns that into a GenericError call and an empty result.
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Value")
                        {
                            // Convert.ToString turns DBNull into "", so a null cell reads the same
                            // as an empty value.
                            retVal = Convert.ToString(dRow[dCol]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rpmsUtil.GenericError(ex, sQuery);
            }
            return retVal;
        }

        /// <summary>
        /// Same steps as CheckESig, but with the group query and the "GEsig" table.
        /// </summary>
        public string CheckGESig(string sVisit)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string retVal = "";
            string sQuery = "AMHG GET GROUP ESIG^" + sVisit;
            string sTable = "GEsig";
            string sResultType = "Generic";
            try
            {
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Value")
                        {
                            retVal = Convert.ToString(dRow[dCol]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rpmsUtil.GenericError(ex, sQuery);
            }
            return retVal;
        }

        /// <summary>
        /// Same steps as CheckESig, keyed by an intake instead of a visit. It uses its own table
        /// name, so its result sits in a separate table of the shared data set from the other
        /// checks.
        /// </summary>
        public string CheckIntakeESig(string sIntake)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string retVal = "";
            string sQuery = "AMHG GET INTAKE ESIG^" + sIntake;
            string sTable = "IntakeEsig";
            string sResultType = "Generic";
            try
            {
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Value")
                        {
                            retVal = Convert.ToString(dRow[dCol]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rpmsUtil.GenericError(ex, sQuery);
            }
            return retVal;
        }

        /// <summary>
        /// Delegates to GetPiece with "~" as the separator; GetPiece decides what nPiece counts
        /// from.
        /// </summary>
        public string ParseEsigReturnValue(string sValue, int nPiece)
        {
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string retVal = "";
            retVal = rpmsUtil.GetPiece(sValue, "~", nPiece);
            return retVal;
        }

        /// <summary>
        /// Returns true only when some row's Valid column is exactly "1". Values such as "0" or "
        /// 1", an empty table, or an exception all give false. Once retVal is true, later rows do
        /// not set it back.
        /// </summary>
        public bool Sign(string sVisit, string sEsig)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            // The signature code travels as the field after the visit, separated by "|". A "|"
            // inside either value would shift the fields.
            string sQuery = "AMHG SIGN ENCOUNTER^" + sVisit + "|" + sEsig;
            string sTable = "ESign";
            string sResultType = "Generic";
            bool retVal = false;
            string sValid = "";
            try
            {
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Valid")
                        {
                            sValid = Convert.ToString(dRow[dCol]);
                            if (sValid == "1")
                            {
                                retVal = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The string given to GenericError carries only the query name and the visit, so
                // sEsig is left out of the error report.
                rpmsUtil.GenericError(ex, "AMHG SIGN ENCOUNTER^" + sVisit);
            }
            return retVal;
        }

        /// <summary>
        /// Group counterpart of Sign, with the same Valid rule and the "GESign" table.
        /// </summary>
        public bool GSign(string sVisit, string sEsig)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string sQuery = "AMHG SIGN GROUP ENCOUNTER^" + sVisit + "|" + sEsig;
            string sTable = "GESign";
            string sResultType = "Generic";
            bool retVal = false;
            string sValid = "";
            try
            {
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Valid")
                        {
                            sValid = Convert.ToString(dRow[dCol]);
                            if (sValid == "1")
                            {
                                retVal = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rpmsUtil.GenericError(ex, "AMHG SIGN GROUP ENCOUNTER^" + sVisit);
            }
            return retVal;
        }

        /// <summary>
        /// Intake counterpart of Sign; only sIntake goes into the error text.
        /// </summary>
        public bool SignIntake(string sIntake, string sEsig)
        {
            clsRPMSData rpmsData = new clsRPMSData();
            clsRPMSUtil rpmsUtil = new clsRPMSUtil();
            string sQuery = "AMHG SIGN INTAKE^" + sIntake + "|" + sEsig;
            string sTable = "IntakeESign";
            string sResultType = "Generic";
            bool retVal = false;
            string sValid = "";
            try
            {
                rpmsData.CheckTable(sQuery, sTable, sResultType, true);
                DataTable AdminTable = clsSystemVariables.dsDataSet.Tables[sTable];
                foreach (DataRow dRow in AdminTable.Rows)
                {
                    // cycle thru the columns
                    foreach (DataColumn dCol in AdminTable.Columns)
                    {
                        if (dCol.ColumnName == "Valid")
                        {
                            sValid = Convert.ToString(dRow[dCol]);
                            if (sValid == "1")
                            {
                                retVal = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rpmsUtil.GenericError(ex, "AMHG SIGN INTAKE^" + sIntake);
            }
            return retVal;
        }

        /// <summary>
        /// Shows the signature form modally, so the caller waits until the form closes. The method
        /// returns nothing and reads no value from the form.
        /// </summary>
        public void AskForEsig()
        {
            frmElectronicSignature frmEsig = new frmElectronicSignature();
            frmEsig.ShowDialog();
        }
    }
}
