namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The one report layout every generic report uses: the lines of its database table "Report",
    /// as the server composed them.
    /// </summary>
    public class crGenericReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public crGenericReport()
        {
        }
    }
}
