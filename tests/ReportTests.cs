/*
 * Runs the patient reports from the main window's tree and checks the text each report viewer
 * shows. Start signs in and makes a patient current. Report queues an answer for the report's
 * parameter dialog, then one that copies the generic viewer's text and closes it. It then opens
 * the tree node and splits the text into lines. Range builds the answer that fills a date-range
 * dialog and presses OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    public class ReportTests
    {
        /// <summary>Signs in and makes DOE,JANE the current patient.</summary>
        static frmMain Start(string access = "BHONE1", string verify = "BHVERIFY1!")
        {
            frmMain f = Program.Start(access, verify);
            Program.SelectPatient(f, "DOE,JANE");
            return f;
        }

        /// <summary>Opens the tree node, answers its dialog and returns the lines the report viewer
        /// shows, or null when no report opened.</summary>
        static string[] Report(frmMain f, string node, string dialog = null, Action<Form> answer = null)
        {
            string text = null;
            // The parameter answer is queued first because that dialog appears before the viewer.
            if (dialog != null) Modal.Answer(dialog, answer);
            Modal.Answer("frmReportGeneric", r =>
            {
                // Only the viewer's text is kept; closing the viewer lets OpenNode return.
                text = Modal.Find<CrystalReportViewer>(r, "crvReportGeneric").ReportText;
                r.Close();
            });
            Program.OpenNode(f, node);
            // Drops answers left unused so they cannot answer a later test's dialogs. One example
            // is the viewer's answer when the dialog was closed without running a report.
            Modal.Clear();
            // Lines are split on CRLF with empty entries kept, so blank report lines keep their
            // positions.
            return text == null ? null : text.Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        /// <summary>Answers the date-range dialog with these dates.</summary>
        static Action<Form> Range(DateTime begin, DateTime end)
        {
            return d =>
            {
                Modal.Find<DateTimePicker>(d, "dtpBeginDate").Value = begin;
                Modal.Find<DateTimePicker>(d, "dtpEndDate").Value = end;
                Modal.Find<Button>(d, "OK").PerformClick();
            };
        }

        [Fact]
        public void FaceSheetShowsThePatientsDemographics()
        {
            frmMain f = Start();
            // The Face Sheet opens without a parameter dialog, so no dialog answer is passed.
            string[] lines = Report(f, "Face Sheet");
            Assert.Equal("FACE SHEET", lines[0]);
            Assert.Equal("Name: DOE,JANE   Chart: 100001   SSN: XXX-XX-1234", lines[1]);
            // Only the prefix is compared because the age depends on the day the test runs.
            Assert.StartsWith("DOB: 03/14/1980   Age: ", lines[2]);
            Assert.Equal("Primary Provider: PROVIDER,ONE   Last Encounter: 11/02/2026", lines[3]);
            Program.Stop(f);
        }

        [Fact]
        public void HealthSummaryOfTheChosenTypeAndNoneWhenLeftWithoutChoice()
        {
            frmMain f = Start();
            string shownType = null;
            string[] lines = Report(f, "Health Summary", "Select Health Summary Type", d =>
            {
                ComboBox cb = Modal.Find<ComboBox>(d, "cbHealthSummaryType");
                // The type shown before any change is read first, to check the dialog's preset.
                shownType = cb.Text;
                cb.Text = "MENTAL HEALTH/CHEM DEP";
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Assert.Equal("ADULT REGULAR", shownType);
            Assert.Equal("HEALTH SUMMARY MENTAL HEALTH/CHEM DEP: DOE,JANE", lines[0]);
            Assert.Equal("--- PATIENT ---", lines[1]);
            Assert.Contains("--- MEDICATION ---", lines);
            Assert.Contains("11/02/2026 09:30  MENTAL HEALTH  PROVIDER,ONE  MENTAL HEALTH  F32.1 MAJOR DEPRESSIVE DISORDER, SINGLE EPISODE, MODERATE", lines);
            // This summary type includes the medication section but not the lab section.
            Assert.DoesNotContain("--- LAB ---", lines);

            // Closing the dialog without OK opens no viewer, so Report returns null.
            Assert.Null(Report(f, "Health Summary", "Select Health Summary Type", d => Modal.Find<Button>(d, "Close").PerformClick()));
            Program.Stop(f);
        }

        [Fact]
        public void PatientAppointmentsInTheRangeIncludingFutureOnes()
        {
            frmMain f = Start();
            // The range spans a year end. Both appointments in it are listed oldest first, and the
            // header repeats the range.
            string[] lines = Report(f, "Patient Appointments", "Patient Appointments", Range(new DateTime(2026, 10, 1), new DateTime(2027, 1, 31)));
            Assert.Equal(new[]
            {
                "PATIENT APPOINTMENTS: DOE,JANE  10/01/2026 - 01/31/2027",
                "10/20/2026 09:00  MENTAL HEALTH  PROVIDER,ONE",
                "01/08/2027 10:30  MENTAL HEALTH  PROVIDER,ONE",
            }, lines);
            Program.Stop(f);
        }

        [Fact]
        public void PccMedicationsInTheRange()
        {
            frmMain f = Start();
            string[] lines = Report(f, "PCC Medications", "PCC Medications", Range(new DateTime(2026, 1, 1), new DateTime(2026, 12, 1)));
            Assert.Equal(new[]
            {
                "PCC MEDICATIONS: DOE,JANE  01/01/2026 - 12/01/2026",
                "05/10/2026  TRAZODONE 50MG TAB  TAKE ONE TABLET BY MOUTH AT BEDTIME  30",
                "11/02/2026  SERTRALINE 50MG TAB  TAKE ONE TABLET BY MOUTH DAILY  30",
            }, lines);
            Program.Stop(f);
        }

        [Fact]
        public void PccLabsByVisitDateAndByLabTest()
        {
            frmMain f = Start();
            // Both lab reports use the same range and return the same three results. By visit date
            // they sort by date and then by test; by lab test they sort by test and then by date,
            // so the two TSH rows keep date order in either report.
            string[] byVisit = Report(f, "PCC Labs by Visit Date", "View Labs by Visit Date", Range(new DateTime(2026, 1, 1), new DateTime(2026, 12, 1)));
            string[] byTest = Report(f, "PCC Labs by Lab Test", "View Labs by Lab Test", Range(new DateTime(2026, 1, 1), new DateTime(2026, 12, 1)));
            Assert.Equal(new[]
            {
                "PCC LABS BY VISIT DATE: DOE,JANE  01/01/2026 - 12/01/2026",
                "05/10/2026  TSH  3.0  mIU/L",
                "11/02/2026  TSH  2.1  mIU/L",
                "11/02/2026  WBC  6.4  K/uL",
            }, byVisit);
            Assert.Equal(new[]
            {
                "PCC LABS BY LAB TEST: DOE,JANE  01/01/2026 - 12/01/2026",
                "TSH  05/10/2026  3.0  mIU/L",
                "TSH  11/02/2026  2.1  mIU/L",
                "WBC  11/02/2026  6.4  K/uL",
            }, byTest);
            Program.Stop(f);
        }

        [Fact]
        public void BrowseVisitsInADateRange()
        {
            frmMain f = Start();
            bool limitsShown = true;
            string[] lines = Report(f, "Browse Visits", "Browse Visits", d =>
            {
                // The clinic-limits box is read before any choice is made; for this user it is
                // hidden.
                limitsShown = Modal.Find<RichTextBox>(d, "rtbUU").Visible;
                // The option text picks the date-range mode, which reads the two pickers.
                Modal.Find<ComboBox>(d, "cbOptions").Text = "D-Visits in a Date Range";
                Modal.Find<DateTimePicker>(d, "dtpBeginDate").Value = new DateTime(2026, 5, 1);
                Modal.Find<DateTimePicker>(d, "dtpEndDate").Value = new DateTime(2026, 9, 1);
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Assert.False(limitsShown);
            // Visits come newest first, and the visit that falls after the range is left out.
            Assert.Equal(new[]
            {
                "BROWSE VISITS: DOE,JANE",
                "08/20/2026 13:30  SOCIAL SERVICES  PROVIDER,TWO  SOCIAL SERVICES  Z59.0 HOMELESSNESS",
                "05/10/2026 10:00  MENTAL HEALTH  PROVIDER,ONE  MENTAL HEALTH  F41.1 GENERALIZED ANXIETY DISORDER",
            }, lines);
            Program.Stop(f);
        }

        [Fact]
        public void BrowseVisitsOfAUserLimitedToAClinicListOnlyThose()
        {
            // This second user has a clinic list, so the limits box shows it.
            frmMain f = Start("BHTWO2", "BHVERIFY2!");
            string limits = null;
            string[] lines = Report(f, "Browse Visits", "Browse Visits", d =>
            {
                limits = Modal.Find<RichTextBox>(d, "rtbUU").Text;
                Modal.Find<ComboBox>(d, "cbOptions").Text = "N-Patients Last N Visits";
                // In N mode the count comes from this combo box; 2 asks for the last two visits.
                Modal.Find<ComboBox>(d, "cbNumberofRecords").Text = "2";
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Assert.Contains("MENTAL HEALTH", limits);
            // Skip(1) drops the header. The first 16 characters of a row are its date and time:
            // MM/dd/yyyy (10 characters), a space, and HH:mm (5). The social-services visit that
            // falls between these two in time is not listed, so the count is applied after the
            // clinic limit.
            Assert.Equal(new[] { "11/02/2026 09:30", "05/10/2026 10:00" }, lines.Skip(1).Select(l => l.Substring(0, 16)));
            Program.Stop(f);
        }

        [Fact]
        public void DateRangesDefaultWhenUnsetThenKeepTheLastChoice()
        {
            // MinValue marks a saved range as unset, which makes the dialogs fall back to their
            // defaults.
            Properties.Settings.Default["PatientAppointmentsBeginDate"] = DateTime.MinValue;
            Properties.Settings.Default["PatientAppointmentsEndDate"] = DateTime.MinValue;
            Properties.Settings.Default["PCCMedicationsBeginDate"] = DateTime.MinValue;
            frmMain f = Start();
            DateTime[] shown = null;
            // Reads the dates the dialog shows and closes it without OK, so no report runs.
            Action<Form> read = d =>
            {
                shown = new[] { Modal.Find<DateTimePicker>(d, "dtpBeginDate").Value.Date, Modal.Find<DateTimePicker>(d, "dtpEndDate").Value.Date };
                Modal.Find<Button>(d, "Close").PerformClick();
            };
            Report(f, "Patient Appointments", "Patient Appointments", read);
            // Patient Appointments defaults to 90 days either side of today.
            Assert.Equal(new[] { DateTime.Today.AddDays(-90), DateTime.Today.AddDays(90) }, shown);
            Report(f, "PCC Medications", "PCC Medications", read);
            // PCC Medications defaults to the year up to today.
            Assert.Equal(new[] { DateTime.Today.AddYears(-1), DateTime.Today }, shown);

            // Running the report with a range keeps that range in the settings, and the next open
            // of the dialog shows it.
            Report(f, "Patient Appointments", "Patient Appointments", Range(new DateTime(2026, 1, 1), new DateTime(2026, 6, 30)));
            Report(f, "Patient Appointments", "Patient Appointments", read);
            Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 6, 30) }, shown);
            Program.Stop(f);
        }

        [Fact]
        public void ARangeWithoutRecordsSaysSo()
        {
            frmMain f = Start();
            string[] lines = Report(f, "PCC Medications", "PCC Medications", Range(new DateTime(2026, 6, 1), new DateTime(2026, 10, 1)));
            // An empty range still gives the header, followed by one line saying nothing was
            // found.
            Assert.Equal(new[] { "PCC MEDICATIONS: DOE,JANE  06/01/2026 - 10/01/2026", "No medications in this date range." }, lines);
            Program.Stop(f);
        }
    }
}
