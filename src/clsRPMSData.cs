/*
 * Wraps calls on clsSystemVariables.RemoteSession in two ways. One loads a command's result into a
 * named DataTable of a DataSet. The other sends an RPC with one argument and returns its reply as
 * a string or an integer. Each table load first stamps clsSystemVariables.dTimer with the current
 * time. CheckTable and CheckTableReports add an optional step that drops the existing table before
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace GalvoZa.BehavioralHealthC
{
    public class clsRPMSData
    {
        /// <summary>
        /// Static backing fields, so one value is shared by every instance and by all callers.
        /// </summary>
        private static string _sTablePass;
        private static string _sOption;
        private static string _sRPC;
        public static string sTablePass
        {
            get { return _sTablePass; }
            set { _sTablePass = value; }
        }
        public static string sOption
        {
            get { return _sOption; }
            set { _sOption = value; }
        }
        public static string sRPC
        {
            get { return _sRPC; }
            set { _sRPC = value; }
        }
        
        /// <summary>
        /// Stamps the shared dTimer before the remote call, then hands the command, target DataSet,
        /// table name and sAppContext to TableFromCommand.
        /// </summary>
        public void LoadADOTable(string sAMHStr, System.Data.DataSet dsDataSet, string sTable)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            clsSystemVariables.RemoteSession.TableFromCommand(sAMHStr, dsDataSet, sTable, clsSystemVariables.sAppContext);
        }

        public void LoadADOTableReports(string sAMHStr, System.Data.DataSet dsGenericReport, string sTable)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            clsSystemVariables.RemoteSession.TableFromCommand(sAMHStr, dsGenericReport, sTable, clsSystemVariables.sAppContext);
        }

        /// <summary>
        /// With bOverride true, any table already named sTableName in the shared
        /// clsSystemVariables.dsDataSet is removed first, so the load starts with no existing table
        /// of that name. With false, the load targets whatever is already there.
        /// </summary>
        public void CheckTable(string sRPC, string sTableName, string sOptionPass, Boolean bOverride)
        {
            if (bOverride)
            {
                if (clsSystemVariables.dsDataSet.Tables.Contains(sTableName))
                {
                    clsSystemVariables.dsDataSet.Tables.Remove(sTableName);
                }
            }

            LoadADOTable(sRPC,clsSystemVariables.dsDataSet , sTableName);
        }

        /// <summary>
        /// Same as CheckTable but works on the caller's DataSet; the load still goes through
        /// LoadADOTable.
        /// </summary>
        public void CheckTableReports(string sRPC, string sTableName, string sOptionPass, Boolean bOverride, DataSet ds)
        {
            if (bOverride)
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables.Remove(sTableName);
                }
            }

            LoadADOTable(sRPC, ds, sTableName);
        }

        public int CallRPMSSingleValueInteger(string sRPC, string sValue)
        {
            int num;
            string sRetu = clsSystemVariables.RemoteSession.TransmitRPC(sRPC, sValue);
            // Convert.ToInt32 returns 0 for a null reply, and throws FormatException for
            // non-numeric text such as "abc" and OverflowException beyond the Int32 range.
            num = System.Convert.ToInt32(sRetu);
            return num;
        }
        public string CallRPMSSingleValueString(string sRPC, string sValue)
        {
            string sRetu = clsSystemVariables.RemoteSession.TransmitRPC(sRPC, sValue);
            return sRetu;
        }
    }
}
