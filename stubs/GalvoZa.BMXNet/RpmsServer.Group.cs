// RPMS server stand-in: group encounters (list, load, save, sign, delete, print), the per-patient
// visits a group save creates (rows of table Visit, stored as the visit form stores a visit), their
// PCC link, set-of-codes lists and DSM check.
// Groups are rows of GroupEncounter; lists inside a row are kept as the client sends them
// ("*"-joined records of "~"-joined fields).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>The pieces from n on, rejoined: free text sent last may hold "|".</summary>
        static string Rest(RpcCall c, int n)
        {
            return string.Join("|", c.Args.Split('|').Skip(n - 1));
        }

        /// <summary>The records of a stored list, each split at "~" (missing fields are "").</summary>
        static IEnumerable<string[]> Records(DataRow r, string column)
        {
            foreach (string rec in Records(Get(r, column)))
            {
                yield return (rec + "~~~~~~~~").Split('~');
            }
        }

        DataRow Group(RpcCall c) { return Find("GroupEncounter", "BMXIEN", c[1]); }
        DataRow Visit(RpcCall c) { return Find("Visit", "BMXIEN", c[1]); }

        /// <summary>DSM-5 from the ICD-10 start (1 Oct 2015) on, DSM-IV before.</summary>
        [Rpc("AMHG CHECK DSM")]
        DataTable CheckDsm(RpcCall c)
        {
            return Single("Dsm", "DSM", string.CompareOrdinal(c[1], "3151001") >= 0 ? "5" : "4");
        }

        /// <summary>Groups whose encounter date is in begin|end.</summary>
        [Rpc("AMHG GET GROUP LIST")]
        DataTable GetGroupList(RpcCall c)
        {
            DataTable t = Reply("RecordList", "BMXIEN", "Date", "Group Name", "Program", "Provider", "Patients", "Signed");
            foreach (DataRow g in Table("GroupEncounter").Select().OrderBy(r => Get(r, "Date")))
            {
                DateTime d = FmDate(Get(g, "Date"));
                if (d >= FmDate(c[1]) && d <= FmDate(c[2]))
                {
                    t.Rows.Add(Get(g, "BMXIEN"), ShownDate(Get(g, "Date")),
                        Get(g, "GroupName"), Get(g, "Program"), M.Piece(LookupPointer("200", Get(g, "Provider")), "~", 2), Records(g, "Patients").Count().ToString(), Get(g, "Signed") == "" ? "N" : "Y");
                }
            }
            return t;
        }

        /// <summary>An add stores every piece; an edit resends only the header pieces 3-6, 9, 10 and 20.</summary>
        [Rpc("AMHG SAVE GROUP DATA")]
        DataTable SaveGroupData(RpcCall c)
        {
            string[] names = { "Provider", "Program", "GroupName", "Clinic", "NumberServed", "TypeofContact", "Location", "Date", "Community",
                "Activity", "ActivityTime", "SecondaryProviders", "POV", "Soap", "CPT", "Education", "Patients" };
            var values = new List<string> { "ChiefComplaint", Rest(c, 20) };
            for (int i = 0; i < names.Length; i++)
            {
                if (c[1] == "A" || new[] { 0, 1, 2, 3, 6, 7 }.Contains(i)) values.AddRange(new[] { names[i], c[i + 3] });
            }
            DataRow g = Save("GroupEncounter", c[1] == "A" ? "" : c[2], values.ToArray());
            return Single("SaveGroupData", "Result", Get(g, "BMXIEN"));
        }

        [Rpc("AMHG GET GROUP INFORMATION")]
        DataTable GetGroupInformation(RpcCall c)
        {
            DataTable t = Reply("GroupEncounterInformation", "BMXIEN", "PrimaryProvider", "Program", "GroupName", "Clinic", "TypeofContact",
                "EncounterLocation", "EncounterDate", "ArrivalTime", "CommofService", "Activity", "ActivityTime", "ChiefComplaint");
            DataRow g = Group(c);
            if (g != null)
            {
                string act = Get(g, "Activity");
                t.Rows.Add(Get(g, "BMXIEN"), LookupPointer("200", Get(g, "Provider")), Get(g, "Program"), Get(g, "GroupName"), LookupPointer("40.7", Get(g, "Clinic")),
                    LookupPointer("9002012.1", Get(g, "TypeofContact")), LookupPointer("9999999.06", Get(g, "Location")), PickerDate(Get(g, "Date")), M.Piece(Get(g, "Date"), ".", 2),
                    LookupPointer("9999999.05", Get(g, "Community")), act + "~" + LookupText("9002012", act, "Value2") + "~" + LookupText("9002012", act),
                    Get(g, "ActivityTime"), Get(g, "ChiefComplaint"));
            }
            return t;
        }

        [Rpc("AMHG GET GROUP SEC PROVIDERS")]
        DataTable GetGroupSecondaryProviders(RpcCall c)
        {
            DataTable t = Reply("GroupSecondaryProviders", "BMXIEN", "Provider");
            foreach (string[] f in Records(Group(c), "SecondaryProviders")) t.Rows.Add(f[0], f[1]);
            return t;
        }

        /// <summary>The duplicate flag (piece 2) asks for the same POVs.</summary>
        [Rpc("AMHG GET GROUP POV")]
        DataTable GetGroupPOV(RpcCall c)
        {
            DataTable t = Reply("GroupPOV", "BMXIEN", "Code", "Narrative");
            foreach (string[] f in Records(Group(c), "POV")) t.Rows.Add(f[0], f[1], f[2]);
            return t;
        }

        [Rpc("AMHG GET GROUP SOAP")]
        DataTable GetGroupSoap(RpcCall c)
        {
            return Single("GroupSoap", "Soap", Get(Group(c), "Soap"));
        }

        /// <summary>Stored as IEN~Code~Narrative~Qty~Mod1IEN~Mod2IEN; the modifier codes come from file 81.3.</summary>
        [Rpc("AMHG GET GROUP CPT")]
        DataTable GetGroupCPT(RpcCall c)
        {
            DataTable t = Reply("GroupCPTCode", "BMXIEN", "Code", "Narrative", "Quantity", "Mod1IEN", "Mod1", "Mod2IEN", "Mod2");
            foreach (string[] f in Records(Group(c), "CPT"))
            {
                t.Rows.Add(f[0], f[1], f[2], f[3], f[4], LookupText("81.3", f[4]), f[5], LookupText("81.3", f[5]));
            }
            return t;
        }

        /// <summary>Stored as topic~time~LOU~comment~CPT~status~goal~I~provIEN-provName; the topic IEN comes from file 9999999.09.</summary>
        [Rpc("AMHG GET GROUP EDU")]
        DataTable GetGroupEducation(RpcCall c)
        {
            DataTable t = Reply("GroupEducationTopicsDataEntry", "BMXIEN", "EducationTopic", "TimeSpent", "LevelOfUnderstanding", "Comment", "Goal", "CPT", "Status", "Provider");
            foreach (string[] f in Records(Group(c), "Education"))
            {
                DataRow topic = Table("Lookup").Select().FirstOrDefault(r => Get(r, "File") == "9999999.09" && Get(r, "Value1") == f[0]);
                t.Rows.Add(Get(topic, "BMXIEN"), f[0], f[1], f[2], f[3], f[6], f[4], f[5], f[8]);
            }
            return t;
        }

        /// <summary>AMHREC is the patient's linked visit while it exists, "" otherwise.</summary>
        [Rpc("AMHG GET GROUP PATIENTS")]
        DataTable GetGroupPatients(RpcCall c)
        {
            DataTable t = Reply("GroupPatients", "BMXIEN", "PatientIEN", "AMHREC", "PatientName", "Sex", "Age", "DOB", "Chart", "DOD");
            DataRow g = Group(c);
            foreach (string[] f in Records(g, "Patients"))
            {
                string rec = Records(g, "Recs").Select(v => v[0]).FirstOrDefault(v => Get(Find("Visit", "BMXIEN", v), "Patient") == f[0]) ?? "";
                DataRow p = GetPatientDemographics(new RpcCall { Args = "|" + f[0], User = c.User }).Rows[0];
                t.Rows.Add(f[0], f[0], rec, p["PATIENTNAME"], p["SEX"], p["AGE"], p["DOB"], p["CHART"], Get(Find("Patient", "BMXIEN", f[0]), "DOD"));
            }
            return t;
        }

        /// <summary>Links the visits of a save to the group; its patients are those of the visits.</summary>
        [Rpc("AMHG SAVE MH RECS TO GROUP")]
        DataTable SaveMHRecsToGroup(RpcCall c)
        {
            string patients = string.Concat(c[3].Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries).Select(v => Get(Find("Visit", "BMXIEN", v), "Patient") + "*"));
            DataRow g = Save("GroupEncounter", c[2], "Recs", c[3], "Patients", patients);
            return Single("SaveMHRecToGroup", "Result", Get(g, "BMXIEN"));
        }

        /// <summary>p1 "1" offers signing an unsigned group; a signed one may go on to PCC (p2).</summary>
        [Rpc("AMHG GET GROUP ESIG")]
        DataTable GetGroupEsig(RpcCall c)
        {
            return Single("GEsig", "Value", Get(Group(c), "Signed") == "" ? "1~0~" : "0~1~This group note has already been signed.");
        }

        [Rpc("AMHG SIGN GROUP ENCOUNTER")]
        DataTable SignGroupEncounter(RpcCall c)
        {
            bool valid = Group(c) != null && c.User != null && Get(c.User.Row, "ESig") == c[2].ToUpper();
            if (valid) Save("GroupEncounter", c[1], "Signed", c.Duz);
            return Single("GESign", "Valid", valid ? "1" : "0");
        }

        [Rpc("AMHG DELETE GROUP VISIT")]
        DataTable DeleteGroupVisit(RpcCall c)
        {
            DataRow g = Group(c);
            if (g != null) Table("GroupEncounter").Rows.Remove(g);
            return Single("DeleteGroupVisit", "Result", c[1]);
        }

        /// <summary>Text lines of the group and its patients; the suppressed form (S) leaves out the notes.</summary>
        [Rpc("AMHG PRINT ENC FORM GROUP")]
        DataTable PrintEncounterFormGroup(RpcCall c)
        {
            DataTable t = Reply("Report", "Line");
            DataRow g = Group(c);
            if (g == null) return t;
            bool full = c[2] != "S";
            t.Rows.Add("GROUP ENCOUNTER FORM" + (full ? "" : " (SUPPRESSED)"));
            t.Rows.Add("Group: " + Get(g, "GroupName") + "   Date: " + FmDate(Get(g, "Date")).ToString("MM/dd/yyyy") + "   Program: " + Get(g, "Program"));
            t.Rows.Add("Provider: " + M.Piece(LookupPointer("200", Get(g, "Provider")), "~", 2) + "   Activity: " + LookupText("9002012", Get(g, "Activity"), "Value2") + "   Time: " + Get(g, "ActivityTime"));
            foreach (string[] f in Records(g, "POV")) t.Rows.Add("POV: " + f[1] + " " + f[2]);
            foreach (string[] f in Records(g, "CPT")) t.Rows.Add("CPT: " + f[1] + " " + f[2] + " x" + f[3]);
            if (full) t.Rows.Add("Group Note: " + Get(g, "Soap"));
            foreach (DataRow p in GetGroupPatients(c).Rows)
            {
                DataRow v = Find("Visit", "BMXIEN", (string)p["AMHREC"]);
                t.Rows.Add("Patient: " + p["PatientName"] + "  Chart: " + p["Chart"] + "  Time in group: " + Get(v, "TimeInGroup"));
                foreach (string[] f in Records(v, "POVs")) t.Rows.Add("  POV: " + f[1] + " " + f[2]);
                if (full) t.Rows.Add("  Note: " + Get(v, "ProgressNotes"));
            }
            return t;
        }

        // ---- the patients' visits of a group save ----

        /// <summary>Stored as the visit form's CPT records (IEN~Qty~Narrative~primary~time~provider) with the modifier IENs after them.</summary>
        [Rpc("AMHG SAVE GROUP IND CPT")]
        DataTable SaveGroupIndCPT(RpcCall c)
        {
            string cpt = string.Concat(Records(c[3]).Select(r => r.Split('~')).Select(f => f[0] + "~" + f[3] + "~" + f[2] + "~~~~" + f[4] + "~" + f[6] + "*"));
            return Single("SaveGroupCPT", "Result", Get(Save("Visit", c[2], "CPT", cpt), "BMXIEN"));
        }

        [Rpc("AMHG SAVE GROUP IND PNCA")]
        DataTable SaveGroupIndPnca(RpcCall c)
        {
            return Single("SaveGroupPnCa", "Result", Get(Save("Visit", c[2], "ProgressNotes", c[3], "CommentNextAppointment", c[4], "ChiefComplaint", Rest(c, 6)), "BMXIEN"));
        }

        /// <summary>One stored field of a patient's visit (reply column~visit column).</summary>
        [Rpc("AMHG GET GROUP IND SOAP"), Rpc("AMHG GET GROUP IND COMMENT"), Rpc("AMHG GET GROUP IND TIG"), Rpc("AMHG GET GROUP IND FLAG")]
        DataTable GetGroupIndValue(RpcCall c)
        {
            string column = new Dictionary<string, string> { { "SOAP", "Note~ProgressNotes" }, { "COMMENT", "Comment~CommentNextAppointment" }, { "TIG", "TimeInGroup~TimeInGroup" }, { "FLAG", "VisitFlag~VisitFlag" } }[c.Name.Split(' ').Last()];
            return Single("GroupIndividual", M.Piece(column, "~", 1), Get(Visit(c), M.Piece(column, "~", 2)));
        }

        [Rpc("AMHG GET GROUP IND CPT")]
        DataTable GetGroupIndCPT(RpcCall c)
        {
            DataTable t = Reply("GroupIndividualCPT", "BMXIEN", "Code", "Narrative", "Quantity", "Mod1IEN", "Mod1", "Mod2IEN", "Mod2");
            foreach (string[] f in Records(Visit(c), "CPT")) t.Rows.Add(f[0], LookupText("81", f[0]), f[2], f[1], f[6], LookupText("81.3", f[6]), f[7], LookupText("81.3", f[7]));
            return t;
        }

        // ---- PCC link of a visit ----

        [Rpc("AMHG CHECK VISIT EXISTS")]
        DataTable CheckVisitExists(RpcCall c)
        {
            return Single("VisitExists", "VisitExists", Get(Visit(c), "PCCVisit") == "" ? "0" : "1");
        }
    }
}
