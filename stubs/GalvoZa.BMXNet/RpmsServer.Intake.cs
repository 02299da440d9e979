// RPMS server stand-in: set-of-codes lists, and the intake documents (frmIntake and its dialogs):
// list, updates, narrative, save, e-signature, delete and the intake report.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        [Rpc("AMHG GET INTAKE DOCUMENTS")]
        DataTable GetIntakeDocuments(RpcCall c)
        {
            return IntakeDocuments(r => Get(r, "Patient") == c[1] && Get(r, "Program") == c[2]);
        }

        [Rpc("AMHG GET INTAKE UPDATES")]
        DataTable GetIntakeUpdates(RpcCall c)
        {
            return IntakeDocuments(r => Get(r, "Type") == "U" && Get(r, "InitialIntake") == c[1]).DefaultView
                .ToTable("IntakeUpdates", false, "BMXIEN", "AMHREC", "Program", "DateUpdate", "ProviderUpdate", "Signed", "IPIen", "UpdIen");
        }

        DataTable IntakeDocuments(Func<DataRow, bool> filter)
        {
            DataTable t = Reply("IntakeDocuments", "BMXIEN", "Type", "AMHREC", "DateInitial", "Program", "ProviderInitial", "DateUpdate", "ProviderUpdate",
                "Signed", "IPIen", "UpdIen", "InitialIntake", "UpdateProgram", "UserUpdate", "DateofLastUpdate");
            foreach (DataRow r in Table("Intake").Select().Where(filter))
            {
                bool u = Get(r, "Type") == "U";
                DataRow i = u ? Find("Intake", "BMXIEN", Get(r, "InitialIntake")) : r;
                t.Rows.Add(Get(r, "BMXIEN"), Get(r, "Type"), Get(r, "AMHREC"), FmDate(Get(i, "Date")).ToString("MM/dd/yyyy"), Get(r, "Program"), LookupText("200", Get(i, "Provider")),
                    u ? FmDate(Get(r, "Date")).ToString("MM/dd/yyyy") : "", u ? LookupText("200", Get(r, "Provider")) : "", Signed(r), Get(i, "Provider"), u ? Get(r, "Provider") : "",
                    Get(r, "InitialIntake"), u ? Get(r, "Program") : "", Get(r, "UserUpdate"), Get(r, "DateofLastUpdate"));
            }
            return t;
        }

        static string Signed(DataRow r)
        {
            return Get(r, "Signed") == "Y" ? "Y" : "N";
        }

        /// <summary>The intake narrative, one row per line (each keeps its line break).</summary>
        [Rpc("AMHG GET VISIT ASSESSMENT")]
        DataTable GetVisitAssessment(RpcCall c)
        {
            DataTable t = Reply("IntakeDocument", "Assessment");
            foreach (string line in Regex.Split(Get(Find("Intake", "BMXIEN", c[1]), "Assessment"), "(?<=\n)").Where(x => x != ""))
            {
                t.Rows.Add(line);
            }
            return t;
        }

        /// <summary>Intake layout: mode|visit|patient|IEN (E)|provider|program|date|initial IEN|I/U|last updated|narrative (the rest).</summary>
        [Rpc("AMHG SAVE ASSESSMENT")]
        DataTable SaveAssessment(RpcCall c)
        {
            DataRow r = Save("Intake", c[1] == "E" ? c[4] : "", "AMHREC", c[2], "Patient", c[3], "Provider", c[5], "Program", c[6],
                "Date", M.Piece(c[7], ".", 1), "InitialIntake", c[8], "Type", c[9], "DateofLastUpdate", M.Piece(c[10], ".", 1),
                "UserUpdate", c.Duz, "Assessment", string.Join("|", c.Args.Split('|').Skip(10)));
            return Single("SaveAssessment", "Result", Get(r, "BMXIEN"));
        }

        /// <summary>Value p1~p2~p3: p1 1 = unsigned, may be signed; p2 1 = signed; p3 the message.</summary>
        [Rpc("AMHG GET INTAKE ESIG")]
        DataTable GetIntakeEsig(RpcCall c)
        {
            DataRow r = Find("Intake", "BMXIEN", c[1]);
            return Single("IntakeEsig", "Value", r == null ? "0~0~Intake document " + c[1] + " not found"
                : Signed(r) == "Y" ? "0~1~This Intake document has been signed" : "1~0~This Intake document has not been signed");
        }

        /// <summary>Signs the intake when the code is the signed-in user's electronic signature code.</summary>
        [Rpc("AMHG SIGN INTAKE")]
        DataTable SignIntake(RpcCall c)
        {
            bool valid = Find("Intake", "BMXIEN", c[1]) != null && c.User != null && Get(c.User.Row, "ESig") == c[2].ToUpper();
            if (valid)
            {
                Save("Intake", c[1], "Signed", "Y", "SignedBy", c.Duz);
            }
            return Single("IntakeESign", "Valid", valid ? "1" : "0");
        }

        [Rpc("AMHG INTAKE DELETE")]
        DataTable IntakeDelete(RpcCall c)
        {
            DataRow r = Find("Intake", "BMXIEN", c[1]);
            if (r != null)
            {
                Table("Intake").Rows.Remove(r);
            }
            return Single("IntakeDelete", "Result", r == null ? "0~Intake document " + c[1] + " not found" : c[1]);
        }

        /// <summary>Intake report: type I (the intake), U (the listed updates) or B (both) | patient | intake IEN | update IENs (~).</summary>
        [Rpc("AMHG GET INTAKE DISPLAY")]
        DataTable GetIntakeDisplay(RpcCall c)
        {
            DataTable t = Reply("Report", "Text");
            List<DataRow> docs = c[1] == "U" ? new List<DataRow>() : new List<DataRow> { Find("Intake", "BMXIEN", c[3]) };
            docs.AddRange((c[1] == "I" ? "" : c[4]).Split('~').Where(x => x != "").Select(x => Find("Intake", "BMXIEN", x)));
            t.Rows.Add("INTAKE: " + Get(Find("Patient", "BMXIEN", c[2]), "Name"));
            foreach (DataRow r in docs.Where(x => x != null))
            {
                t.Rows.Add((Get(r, "Type") == "U" ? "UPDATE " : "INITIAL INTAKE ") + FmDate(Get(r, "Date")).ToString("MM/dd/yyyy") + "  " + Get(r, "Program")
                    + "  " + LookupText("200", Get(r, "Provider")) + (Signed(r) == "Y" ? "  (signed)" : "  (unsigned)"));
                foreach (string line in Get(r, "Assessment").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                {
                    t.Rows.Add(line);
                }
            }
            return t;
        }
    }
}
