// RPMS server stand-in: start-up, lock, patient selection and the lookup dialog's calls.
using System;
using System.Data;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        [Rpc("AMHG GET TIMEOUT")]
        DataTable GetTimeout(RpcCall c)
        {
            return Rows("SiteParameters", r => Get(r, "BMXIEN") == c[2], "TimeOut");
        }

        [Rpc("AMHG GET VERSION")]
        DataTable GetVersion(RpcCall c)
        {
            return Single("Version", "Version", c.Args == Get(Table("Version").Rows[0], "Number") ? "1" : "0");
        }

        [Rpc("AMHG GET SITE PARAMETERS")]
        DataTable GetSiteParameters(RpcCall c)
        {
            string[] columns = Table("SiteParameters").Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
            return Rows("SiteParameters", r => Get(r, "BMXIEN") == c[1], columns);
        }

        [Rpc("AMHG CHECK VERIFY CODE")]
        DataTable CheckVerifyCode(RpcCall c)
        {
            return Single("Verify", "Valid", c.User != null && Get(c.User.Row, "VerifyCode") == c.Args.ToUpper() ? "1" : "0");
        }

        /// <summary>Patients whose name starts with the text, or whose chart, SSN or DOB is the text.</summary>
        [Rpc("AMHG GET PATIENT")]
        DataTable GetPatient(RpcCall c)
        {
            string text = c[2], last = c[4];
            int max = c[3] == "ALL" || c[3] == "" ? int.MaxValue - 1 : Convert.ToInt32(c[3]);
            DataTable t = Reply("PatientList", "IEN", "NAME", "DOB", "SEX", "CHART", "SSN", "PROVIDER", "LASTENCOUNTER", "DOD", "AGE", "SENSITIVE", "MESSAGE");
            foreach (DataRow r in Table("Patient").Select("", "Name"))
            {
                string name = Get(r, "Name");
                bool match = name.StartsWith(text) || Get(r, "Chart") == text || Get(r, "SSN") == text || Get(r, "DOB") == text;
                if (match && string.CompareOrdinal(name, last) > 0 && t.Rows.Count <= max)
                {
                    DateTime dob = DateTime.ParseExact(Get(r, "DOB"), "MM/dd/yyyy", null);
                    int age = DateTime.Today.Year - dob.Year - (DateTime.Today.DayOfYear < dob.DayOfYear ? 1 : 0);
                    t.Rows.Add(Get(r, "BMXIEN"), name, Get(r, "DOB"), Get(r, "Sex"), Get(r, "Chart"), Get(r, "SSN"), Get(r, "Provider"),
                        Get(r, "LastEncounter"), Get(r, "DOD"), age.ToString(), Get(r, "Sensitive"), Get(r, "SensitiveMessage"));
                }
            }
            return t;
        }

        [Rpc("AMHG GET PATIENT DEMOGRAPHICS")]
        DataTable GetPatientDemographics(RpcCall c)
        {
            DataTable t = Reply("Patient", "IEN", "PATIENTNAME", "DOB", "SEX", "CHART", "SSN", "AGE");
            foreach (DataRow r in GetPatient(new RpcCall { Args = "|||", User = c.User }).Rows)
            {
                if ((string)r["IEN"] == c[2])
                {
                    t.Rows.Add(r["IEN"], r["NAME"], r["DOB"], r["SEX"], r["CHART"], r["SSN"], r["AGE"]);
                }
            }
            return t;
        }

        [Rpc("AMHG LOG SENSITIVE PATIENT")]
        DataTable LogSensitivePatient(RpcCall c)
        {
            DataRow r = Save("SensitiveLog", "", "Patient", c[1], "Duz", c[2], "Date", DateTime.Now.ToString("s"));
            return Single("LogSensitivePatient", "Result", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG GET FILE RECORD COUNT")]
        DataTable GetFileRecordCount(RpcCall c)
        {
            return Single("Count", "Count", Table("Lookup").Select().Count(r => Get(r, "File") == c.Args).ToString());
        }

        /// <summary>Entries of a file whose first or second value starts with the text; "?" or "" lists all.</summary>
        [Rpc("AMHG GET SEARCH RESULTS")]
        DataTable GetSearchResults(RpcCall c)
        {
            string text = c[3].StartsWith("?") ? "" : c[3].ToUpper();
            return Rows("Lookup", r => Get(r, "File") == c[1]
                && (Get(r, "Value1").ToUpper().StartsWith(text) || Get(r, "Value2").ToUpper().StartsWith(text)), "BMXIEN", "Value1", "Value2");
        }

        /// <summary>The choices of a file's field, in their stored order.</summary>
        [Rpc("AMHG GET SET OF CODES")]
        DataTable GetSetOfCodes(RpcCall c)
        {
            DataTable t = Rows("SetOfCodes", r => Get(r, "File") == c[1] && Get(r, "Field") == c[2], "Text");
            t.Columns["Text"].ColumnName = "SetOfCodes";
            return t;
        }

        [Rpc("AMHG GET MRS PATIENT"), Rpc("AMHG GET MRS USER")]
        DataTable GetMostRecent(RpcCall c)
        {
            string flag = c.Name.EndsWith("PATIENT") ? "P" : "U";
            return Rows("Mrs", r => Get(r, "Owner") == c[1] && Get(r, "File") == c[2] && Get(r, "Flag") == flag, "BMXIEN", "Value1", "Value2");
        }

        [Rpc("AMHG ADD MRS PATIENT"), Rpc("AMHG ADD MRS USER")]
        DataTable AddMostRecent(RpcCall c)
        {
            RemoveMostRecent(c);
            string flag = c.Name.EndsWith("PATIENT") ? "P" : "U";
            DataTable t = Table("Mrs");
            foreach (string col in new[] { "Owner", "File", "Flag", "BMXIEN", "Value1", "Value2" })
            {
                if (!t.Columns.Contains(col)) t.Columns.Add(col);
            }
            DataRow r = t.NewRow();
            r["Owner"] = c[1]; r["File"] = c[2]; r["Flag"] = flag; r["BMXIEN"] = c[3]; r["Value1"] = c[4]; r["Value2"] = c[5];
            t.Rows.Add(r);
            return Single("MRS", "Result", c[3]);
        }

        [Rpc("AMHG REMOVE MRS PATIENT"), Rpc("AMHG REMOVE MRS USER")]
        DataTable RemoveMostRecent(RpcCall c)
        {
            string flag = c.Name.EndsWith("PATIENT") ? "P" : "U";
            foreach (DataRow r in Table("Mrs").Select().Where(r => Get(r, "Owner") == c[1] && Get(r, "File") == c[2] && Get(r, "Flag") == flag && Get(r, "BMXIEN") == c[3]))
            {
                r.Delete();
            }
            Table("Mrs").AcceptChanges();
            return Single("MRS", "Result", c[3]);
        }
    }
}
