using System.Data;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The data set every generic report binds to. The report methods clear it and let the server
    /// reply fill its table "Report" with the columns the server sends.
    /// </summary>
    public class dsGenericReport : DataSet
    {
        public dsGenericReport()
        {
            DataSetName = "dsGenericReport";
        }
    }
}
