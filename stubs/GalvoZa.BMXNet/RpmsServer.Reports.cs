// RPMS server stand-in: the View Patient Data reports and Browse Visits. Each report is table
// "Report" with one column "Line": a title line, then one line per stored record of the patient
// that the call's dates and options select (the date first, FileMan dates shown MM/dd/yyyy), or a
// line saying that none was found.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>The columns shown for each kind of record, in order; lines sort by them.</summary>
        static readonly Dictionary<string, string[]> Layout = new Dictionary<string, string[]>
        {
            { "Appointment", new[] { "Date", "Clinic", "Provider" } },
            { "Medication", new[] { "Date", "Drug", "Sig", "Quantity" } },
            { "Lab", new[] { "Date", "Test", "Result", "Units" } },
            { "Visit", new[] { "Date", "Program", "Provider", "Clinic", "POV" } },
        };

        [Rpc("AMHG GET FACE SHEET")]
        DataTable GetFaceSheet(RpcCall c)
        {
            return Report("FACE SHEET", Demographics(c[1]), "No such patient.");
        }

        [Rpc("AMHG GET HEALTH SUMMARY TYPES")]
        DataTable GetHealthSummaryTypes(RpcCall c)
        {
            return Rows("HealthSummaryType", r => true, "Name");
        }

        /// <summary>The components the stored type lists: "Patient" (demographics) or a kind of record.</summary>
        [Rpc("AMHG GET HEALTH SUMMARY")]
        DataTable GetHealthSummary(RpcCall c)
        {
            var lines = new List<string>();
            foreach (string part in List(Find("HealthSummaryType", "Name", c[2]), "Components"))
            {
                lines.Add("--- " + part.ToUpper() + " ---");
                lines.AddRange(part == "Patient" ? Demographics(c[1]) : Lines(Of(part, c[1], "", ""), Layout[part]));
            }
            return Report("HEALTH SUMMARY " + c[2] + ": " + PatientName(c[1]), lines, "No health summary of type " + c[2] + ".");
        }

        [Rpc("AMHG REPORT PAT APPTS")]
        DataTable ReportAppointments(RpcCall c)
        {
            return Report(Title("PATIENT APPOINTMENTS", c), Lines(Of("Appointment", c[3], c[1], c[2]), Layout["Appointment"]), "No appointments in this date range.");
        }

        [Rpc("AMHG REPORT PCC MEDICATIONS")]
        DataTable ReportMedications(RpcCall c)
        {
            return Report(Title("PCC MEDICATIONS", c), Lines(Of("Medication", c[3], c[1], c[2]), Layout["Medication"]), "No medications in this date range.");
        }

        /// <summary>"V": by visit date, then test; "DV": by lab test, then date.</summary>
        [Rpc("AMHG REPORT PCC LABS")]
        DataTable ReportLabs(RpcCall c)
        {
            string[] columns = c[4] == "DV" ? new[] { "Test", "Date", "Result", "Units" } : Layout["Lab"];
            string title = c[4] == "DV" ? "PCC LABS BY LAB TEST" : "PCC LABS BY VISIT DATE";
            return Report(Title(title, c), Lines(Of("Lab", c[3], c[1], c[2]), columns), "No labs in this date range.");
        }

        /// <summary>The clinics a user's visits are limited to; none means all.</summary>
        [Rpc("AMHG CHECK UU")]
        DataTable CheckUU(RpcCall c)
        {
            return Rows("UULocation", r => Get(r, "Duz") == c[1], "Location");
        }

        /// <summary>Most recent first. L: the last visit; N: the last n; D: in the range; P: to one program; A: all.</summary>
        [Rpc("AMHG GET BROWSE VISITS")]
        DataTable GetBrowseVisits(RpcCall c)
        {
            string o = c[1];
            string[] uu = CheckUU(new RpcCall { Args = c.Duz }).Rows.Cast<DataRow>().Select(r => Get(r, "Location")).ToArray();
            IEnumerable<DataRow> visits = Of("Visit", c[6], o == "D" ? c[3] : "", o == "D" ? c[4] : "")
                .Where(r => (o != "P" || Get(r, "Program").StartsWith(c[5])) && (uu.Length == 0 || uu.Contains(Get(r, "Clinic"))));
            int n = o == "L" ? 1 : o == "N" ? int.Parse(c[2]) : int.MaxValue;
            return Report("BROWSE VISITS: " + PatientName(c[6]), Lines(visits, Layout["Visit"]).Reverse().Take(n), "No visits found.");
        }

        DataTable Report(string title, IEnumerable<string> lines, string none)
        {
            DataTable t = Reply("Report", "Line");
            t.Rows.Add(title);
            foreach (string l in lines)
            {
                t.Rows.Add(l);
            }
            if (t.Rows.Count == 1)
            {
                t.Rows.Add(none);
            }
            return t;
        }

        /// <summary>A report's title with the patient (piece 3) and the range (pieces 1 and 2).</summary>
        string Title(string report, RpcCall c)
        {
            return report + ": " + PatientName(c[3]) + "  " + Shown(c[1]) + " - " + Shown(c[2]);
        }

        string PatientName(string ien)
        {
            return Get(Find("Patient", "BMXIEN", ien), "Name");
        }

        IEnumerable<string> Demographics(string ien)
        {
            DataRow p = Find("Patient", "BMXIEN", ien);
            foreach (DataRow d in GetPatientDemographics(new RpcCall { Args = "|" + ien }).Rows)
            {
                yield return "Name: " + d["PATIENTNAME"] + "   Chart: " + d["CHART"] + "   SSN: " + d["SSN"];
                yield return "DOB: " + d["DOB"] + "   Age: " + d["AGE"] + "   Sex: " + d["SEX"];
                yield return "Primary Provider: " + Get(p, "Provider") + "   Last Encounter: " + Get(p, "LastEncounter");
            }
        }

        /// <summary>The patient's stored records of a kind dated from..to (FileMan dates; "" is open).</summary>
        IEnumerable<DataRow> Of(string table, string patient, string from, string to)
        {
            return Table(table).Select().Where(r => Get(r, "Patient") == patient
                && string.CompareOrdinal(M.Piece(Get(r, "Date"), ".", 1), from) >= 0
                && (to == "" || string.CompareOrdinal(M.Piece(Get(r, "Date"), ".", 1), to) <= 0));
        }

        static IEnumerable<string> Lines(IEnumerable<DataRow> rows, string[] columns)
        {
            return rows.OrderBy(r => string.Join("|", columns.Select(x => Get(r, x))), StringComparer.Ordinal)
                .Select(r => string.Join("  ", columns.Select(x => x == "Date" ? Shown(Get(r, x)) : Get(r, x))));
        }

        /// <summary>FileMan YYYMMDD[.HHMM] as MM/dd/yyyy [HH:mm].</summary>
        static string Shown(string fm)
        {
            string time = (M.Piece(fm, ".", 2) + "0000").Substring(0, 4);
            return FmDate(fm).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + (fm.Contains(".") ? " " + time.Insert(2, ":") : "");
        }
    }
}
