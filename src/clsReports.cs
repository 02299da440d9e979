/*
 * Holds static browse-visit report settings and opens the generic report form for encounters,
 * group encounters, treatment plans and intakes. Each print method first records a caller label in
 * clsSystemVariables.sReportCaller and copies its arguments into static members of another class.
 * It then builds a new frmReportGeneric, asks it to prepare the report and shows it modally.
 * Because those values are static, they persist after the dialog closes and are seen by any later
 * reader until the next print call overwrites them.
 */
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The instance methods touch only static state, so which instance calls them makes no
    /// difference to the result.
    /// </summary>
    public class clsReports
    {
        public static string sBrowseVisitOption
        {
            get { return _sBrowseVisitOption; }
            set { _sBrowseVisitOption = value; }
        }
        public static string sBrowseVisitBeginDate
        {
            get { return _sBrowseVisitBeginDate; }
            set { _sBrowseVisitBeginDate = value; }
        }
        public static string sBrowseVisitEndDate
        {
            get { return _sBrowseVisitEndDate; }
            set { _sBrowseVisitEndDate = value; }
        }
        /// <summary>
        /// The record count is kept as a string, not a number, and ClearVariables sets it to an
        /// empty string.
        /// </summary>
        public static string sBrowseVistsNumberofRecords
        {
            get { return _sBrowseVistsNumberofRecords; }
            set { _sBrowseVistsNumberofRecords = value; }
        }
        public static string sBrowseVisitProgram
        {
            get { return _sBrowseVisitProgram; }
            set { _sBrowseVisitProgram = value; }
        }
        public static bool bBrowseVisitCancelled
        {
            get { return _bBrowseVisitCancelled; }
            set { _bBrowseVisitCancelled = value; }
        }
        public static bool bBrowseVisitOKClicked
        {
            get { return _bBrowseVisitOKClicked; }
            set { _bBrowseVisitOKClicked = value; }
        }
        /// <summary>
        /// This is separate from clsVisitDataEntry.sEncounterFormType, which the encounter print
        /// methods set; no method here writes this one, and ClearVariables leaves it alone.
        /// </summary>
        public static string sEncounterFormType
        {
            get { return _sEncounterFormType; }
            set { _sEncounterFormType = value; }
        }
        /// <summary>
        /// Resets the five browse-visit strings to empty strings rather than back to their initial
        /// null, and both flags to false, so afterwards a null check no longer tells a never-set
        /// value from a cleared one.
        /// </summary>
        public void ClearVariables()
        {
            clsReports.sBrowseVisitBeginDate = "";
            clsReports.sBrowseVisitEndDate = "";
            clsReports.sBrowseVisitOption = "";
            clsReports.sBrowseVisitProgram = "";
            clsReports.sBrowseVistsNumberofRecords = "";
            clsReports.bBrowseVisitCancelled = false;
            clsReports.bBrowseVisitOKClicked = false;
        }
        public void PrintEncounterForm(string sType, string sAmh)
        {
            clsSystemVariables.sReportCaller = "Print Encounter";
            clsVisitDataEntry.sAmhRec = sAmh;
            clsVisitDataEntry.sEncounterFormType = sType;

            frmReportGeneric reportGeneric = new frmReportGeneric();
			// Any exception thrown while the form prepares or shows the report ends the method
			// quietly with no message, and the static values assigned above stay in place.
			try
			{
				reportGeneric.encounterPrint(sAmh, sType);
				reportGeneric.ShowDialog();
			}
			catch
			{
				return;
			}
        }
        public void PrintEncounterFormGroup(string sType, string sAmh)
        {
            // Follows the same sequence as PrintEncounterForm, but with its own caller label and
            // the form's group method.
            clsSystemVariables.sReportCaller = "Print Encounter Group";
            clsVisitDataEntry.sAmhRec = sAmh;
            clsVisitDataEntry.sEncounterFormType = sType;

            frmReportGeneric reportGeneric = new frmReportGeneric();
			try
			{
				reportGeneric.groupEncounterPrint(sAmh, sType);
				reportGeneric.ShowDialog();
			}
			catch
			{
				return;
			}
        }
        public void PrintTreatmentPlan(string sType, string sAmh, string sReviews)
        {
            clsSystemVariables.sReportCaller = "Print Treatment Plan";
            clsTreatmentPlanDataEntry.sAmhRec = sAmh;
            clsTreatmentPlanDataEntry.sFormType = sType;
            clsTreatmentPlanDataEntry.sReviewsToPrint = sReviews;

            frmReportGeneric reportGeneric = new frmReportGeneric();
			try
			{
				// treatmentPlan takes the type first and the record second, the reverse of the
				// encounter methods, and also receives the review selection.
				reportGeneric.treatmentPlan(sType, sAmh, sReviews);
				reportGeneric.ShowDialog();
			}
			catch
			{
				return;
			}
        }
        public void PrintIntake(string sItype, string sAmh)
        {
            clsSystemVariables.sReportCaller = "Print Intake";
            clsIntake.sIntakeRec = sAmh;

            frmReportGeneric reportGeneric = new frmReportGeneric();
            // The intake type reaches the form only through this property, set before the try,
            // because intake itself receives just the record.
            reportGeneric.sIntakeType = sItype;
			try
			{
				reportGeneric.intake(sAmh);
				reportGeneric.ShowDialog();
			}
			catch
			{
				return;
			}
        }
        //All variables stored
        private static string _sBrowseVisitOption = null;
        private static string _sBrowseVisitBeginDate = null;
        private static string _sBrowseVisitEndDate = null;
        private static string _sBrowseVistsNumberofRecords = null;
        private static string _sBrowseVisitProgram = null;
        private static bool _bBrowseVisitCancelled = false;
        private static bool _bBrowseVisitOKClicked = false;
        private static string _sEncounterFormType = null;
    }
}
