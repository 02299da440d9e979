// RPMS server stand-in: the suicide reporting forms (list, saves, get, delete, print).
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>Stored columns of pieces 3-18 of AMHG SAVE SUICIDE FORM, in piece order.</summary>
        static readonly string[] SuicideFormColumns = { "Patient", "LocalCaseNumber", "DateOfAct", "Provider", "Community",
            "RelationshipStatus", "EmploymentStatus", "Education", "HighestGrade", "SuicidalBehavior", "PreviousAttempts",
            "Disposition", "DispositionOther", "LocationOfAct", "LocationOther", "Substance" };

        /// <summary>The columns the list pieces of the other saves are stored in.</summary>
        static readonly string[] SuicideFormLists = { "Method", "MethodOther", "MethodOverdose", "SubstancesInvolved",
            "ContributingFactors", "ContributingFactorOther", "Narrative" };

        /// <summary>Forms whose date of act is in begin|end, of the patient in piece 3 or of all patients.</summary>
        [Rpc("AMHG GET SUICIDE FORMS")]
        DataTable GetSuicideForms(RpcCall c)
        {
            DataTable t = Reply("SuicideForms", "BMXIEN", "Date of Act", "Patient", "Local Case Number", "Suicidal Behavior", "Provider", "BMXPAT");
            foreach (DataRow r in Table("SuicideForm").Rows)
            {
                string d = Get(r, "DateOfAct");
                if ((c[3] == "" || Get(r, "Patient") == c[3]) && string.CompareOrdinal(d, c[1]) >= 0 && string.CompareOrdinal(d, c[2]) <= 0)
                {
                    t.Rows.Add(Get(r, "BMXIEN"), FmDate(d).ToString("MM/dd/yyyy"), Get(Find("Patient", "BMXIEN", Get(r, "Patient")), "Name"),
                        Get(r, "LocalCaseNumber"), Get(r, "SuicidalBehavior"), LookupText("200", Get(r, "Provider")), Get(r, "Patient"));
                }
            }
            return t;
        }

        /// <summary>Mode|form IEN|pieces 3-18: stores the form, a new one on add; Result is its IEN.</summary>
        [Rpc("AMHG SAVE SUICIDE FORM")]
        DataTable SaveSuicideForm(RpcCall c)
        {
            if (c[1] == "E" && Find("SuicideForm", "BMXIEN", c[2]) == null)
            {
                return Single("SaveSuicideData", "Result", "0~Suicide form " + c[2] + " does not exist");
            }
            string[] values = new string[SuicideFormColumns.Length * 2];
            for (int i = 0; i < SuicideFormColumns.Length; i++)
            {
                values[2 * i] = SuicideFormColumns[i];
                values[2 * i + 1] = c[i + 3];
            }
            return Single("SaveSuicideData", "Result", Get(Save("SuicideForm", c[2], values), "BMXIEN"));
        }

        /// <summary>Mode|form IEN|then the pieces each save sends, stored on the form.</summary>
        [Rpc("AMHG SAVE SUICIDE METHOD"), Rpc("AMHG SAVE SUICIDE SUBSTANCES"), Rpc("AMHG SAVE SUIC CONT FACTORS"), Rpc("AMHG SAVE SUICIDE NARRATIVE")]
        DataTable SaveSuicideFormPart(RpcCall c)
        {
            string[] columns = c.Name.EndsWith("METHOD") ? new[] { "MethodOther", "Method", "MethodOverdose" }
                : c.Name.EndsWith("SUBSTANCES") ? new[] { "SubstancesInvolved" }
                : c.Name.EndsWith("FACTORS") ? new[] { "ContributingFactorOther", "ContributingFactors" } : new[] { "Narrative" };
            DataRow r = Find("SuicideForm", "BMXIEN", c[2]);
            if (r == null)
            {
                return Single("Result", "Result", "0~Suicide form " + c[2] + " does not exist");
            }
            for (int i = 0; i < columns.Length; i++)
            {
                Save("SuicideForm", c[2], columns[i], c[i + 3]);
            }
            return Single("Result", "Result", c[2]);
        }

        /// <summary>One stored form: lookups as IEN~name, the date as year,month,day, lists as a*b*.</summary>
        [Rpc("AMHG GET SUICIDE FORM")]
        DataTable GetSuicideForm(RpcCall c)
        {
            DataTable t = Rows("SuicideForm", r => Get(r, "BMXIEN") == c[1], new[] { "BMXIEN" }.Concat(SuicideFormColumns).Concat(SuicideFormLists).ToArray());
            foreach (DataRow r in t.Rows)
            {
                r["Provider"] = r["Provider"] + "~" + LookupText("200", (string)r["Provider"]);
                r["Community"] = r["Community"] + "~" + LookupText("9999999.05", (string)r["Community"]);
                r["DateOfAct"] = FmDate((string)r["DateOfAct"]).ToString("yyyy,M,d");
            }
            return t;
        }

        [Rpc("AMHG DELETE SUICIDE FORM")]
        DataTable DeleteSuicideForm(RpcCall c)
        {
            DataRow r = Find("SuicideForm", "BMXIEN", c[1]);
            if (r != null)
            {
                Table("SuicideForm").Rows.Remove(r);
            }
            return Single("DeleteSuicideForm", "Result", r == null ? "0~Suicide form " + c[1] + " does not exist" : c[1]);
        }

        /// <summary>The stored form as report lines: one line a field, lists joined, the narrative last.</summary>
        [Rpc("AMHG PRINT SUICIDE FORM")]
        DataTable PrintSuicideForm(RpcCall c)
        {
            DataTable t = Reply("Report", "Line");
            DataRow f = Find("SuicideForm", "BMXIEN", c[1]);
            if (f == null)
            {
                return t;
            }
            t.Rows.Add("SUICIDE REPORTING FORM");
            t.Rows.Add("Patient: " + Get(Find("Patient", "BMXIEN", Get(f, "Patient")), "Name"));
            t.Rows.Add("Local Case Number: " + Get(f, "LocalCaseNumber"));
            t.Rows.Add("Date of Act: " + FmDate(Get(f, "DateOfAct")).ToString("MM/dd/yyyy"));
            t.Rows.Add("Provider: " + LookupText("200", Get(f, "Provider")));
            t.Rows.Add("Community: " + LookupText("9999999.05", Get(f, "Community")));
            foreach (string col in SuicideFormColumns.Skip(5).Concat(SuicideFormLists.Take(6)))
            {
                t.Rows.Add(Regex.Replace(col, "\\B([A-Z])", " $1") + ": " + Get(f, col).TrimEnd('*').Replace("*", ", "));
            }
            t.Rows.Add("Narrative:");
            foreach (string line in Get(f, "Narrative").Split('\n'))
            {
                t.Rows.Add(line);
            }
            return t;
        }
    }
}
