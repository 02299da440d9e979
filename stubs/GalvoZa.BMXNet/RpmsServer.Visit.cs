// RPMS server stand-in: visit encounters. The record list, the visit and its parts (one row of
// table Visit each: BMXIEN, Patient, Date (FileMan), Program, Provider, Clinic, POV as the other
// screens read them, plus the pieces of the saves), e-signature, PCC link, text display, encounter
// form, delete, and the set-of-codes lists.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>Visits in begin..end (FileMan days) of one patient, or of all when it is "".</summary>
        [Rpc("AMHG GET VISIT LIST")]
        DataTable GetVisitList(RpcCall c)
        {
            DataTable t = Reply("RecordList", "BMXIEN", "Date", "Patient", "Program", "Provider", "Clinic", "POV", "Signed", "BMXPAT", "BMXEHR", "BMXPCC");
            foreach (DataRow r in Table("Visit").Select())
            {
                DateTime d = FmDateAndTime(Get(r, "Date"));
                if (d.Date >= FmDate(c[1]) && d.Date <= FmDate(c[2]) && (c[3] == "" || Get(r, "Patient") == c[3]))
                {
                    t.Rows.Add(Get(r, "BMXIEN"), d.ToString("MM/dd/yyyy HH:mm"), Get(Find("Patient", "BMXIEN", Get(r, "Patient")), "Name"), Get(r, "Program"),
                        Get(r, "Provider"), Get(r, "Clinic"), Get(r, "POV"), Get(r, "Signed") != "" ? "Y" : "N", Get(r, "Patient"), Get(r, "EHR"), Get(r, "PCCVisit"));
                }
            }
            return t;
        }

        /// <summary>A group's patient visit (group name in 13) is stored as a single one, with its time in group and the signature (15) once signed;
        /// the visit form sends no group name and keeps them.</summary>
        [Rpc("AMHG SAVE VISIT")]
        DataTable SaveVisit(RpcCall c)
        {
            string group = c[13] == "" ? "" : "GroupName";
            DataRow r = StoreVisit(c, c[1] == "A" ? "" : c[2], "PrimaryProvider@200", "Program", "EncounterClinic@40.7", "TypeofContact@9002012.1", "ArrivalTime", "Date",
                "EncounterLocation@9999999.06", "AppointmentWalkin", "CommunityofService@9999999.05", "Patient", group, group == "" ? "" : "TimeInGroup", group == "" || c[15] == "" ? "" : "Signed");
            Save("Visit", Get(r, "BMXIEN"), "Provider", M.Piece(Get(r, "PrimaryProvider"), "~", 2), "Clinic", M.Piece(Get(r, "EncounterClinic"), "~", 2));
            return Single("SaveVisit", "BMXIEN", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG SAVE POV")]
        DataTable SavePov(RpcCall c) { return SavePart(c, "SavePOV", "AxisII", "AxisIII", "AxisIV", "AxisV", "", "GAF"); }

        /// <summary>The POV tab's list, or a group's patient's POVs; the codes are the visit's POV as lists show it.</summary>
        [Rpc("AMHG SAVE DSM5"), Rpc("AMHG SAVE GROUP IND POV")]
        DataTable SaveDsm5(RpcCall c)
        {
            DataTable t = SavePart(c, c.Name == "AMHG SAVE DSM5" ? "SaveDSM5" : "SaveGroupPOV", "POVs");
            Save("Visit", c[2], "POV", string.Join(", ", Records(c[3]).Select(p => M.Piece(p, "~", 2))));
            return t;
        }

        [Rpc("AMHG SAVE ACTIVITY")]
        DataTable SaveActivity(RpcCall c)
        {
            return SavePart(c, "SaveAcvitiy", "Activity@9002012", "VisitFlag", "ActivityTime", "Interpreter", "LocalServiceSite@9002013.9", "NumberServed", "CPT", "SecondaryProviders");
        }

        [Rpc("AMHG SAVE PROGRESS NOTES")]
        DataTable SaveProgressNotes(RpcCall c)
        {
            return SavePart(c, "SaveProgressNotes", "ChiefComplaint", "ProgressNotes", "CommentNextAppointment", "PlacementDisposition", "PlacementName");
        }

        [Rpc("AMHG SAVE RX NOTES")]
        DataTable SaveRxNotes(RpcCall c) { return SavePart(c, "SaveRXNotes", "PrescriptionEntry"); }

        [Rpc("AMHG SAVE EDUCATION TOPICS")]
        DataTable SaveEducationTopics(RpcCall c)
        {
            return SavePart(c, "SaveEducationTopics", "EducationTopics");
        }

        [Rpc("AMHG SAVE HEALTH FACTORS")]
        DataTable SaveHealthFactors(RpcCall c) { return SavePart(c, "SaveHealthFactors", "HealthFactors"); }

        [Rpc("AMHG SAVE MEASUREMENTS")]
        DataTable SaveMeasurements(RpcCall c) { return SavePart(c, "SaveMeasurements", "Measurements"); }

        /// <summary>Stored under the column names AMHG GET VISIT SCREENING answers.</summary>
        [Rpc("AMHG SAVE SCREENING")]
        DataTable SaveScreening(RpcCall c)
        {
            return SavePart(c, "SaveScreening", "AlcoholScreening", "AlcoholComment", "DepressionScreening", "DepressionComment", "IPVScreening", "IPVComment", "", "",
                "Alcohol Provider IEN", "Depression Provider IEN", "IPV Provider IEN", "SRAScreening", "SRAComment", "SRA Provider IEN");
        }

        [Rpc("AMHG SAVE CD DATA")]
        DataTable SaveCdData(RpcCall c)
        {
            return SavePart(c, "SaveCD", "ComponentCode", "TypeOfComponent", "CDTypeOfContact", "DaysInResidential", "DaysInAftercare");
        }

        /// <summary>The stored visit, its pointers as IEN~Value1~Value2 and its date as Y,M,D,H,Min.</summary>
        [Rpc("AMHG GET VISIT")]
        DataTable GetVisit(RpcCall c)
        {
            DataTable t = Rows("Visit", r => Get(r, "BMXIEN") == c[1], "PrimaryProvider", "Program", "EncounterClinic", "TypeofContact", "EncounterLocation", "AppointmentWalkin",
                "CommunityofService", "Activity", "VisitFlag", "ActivityTime", "Interpreter", "LocalServiceSite", "NumberServed", "ChiefComplaint", "ProgressNotes",
                "CommentNextAppointment", "PlacementName", "PrescriptionEntry", "AxisIII", "AxisV", "GAF", "EncounterDate");
            foreach (DataRow n in t.Rows)
            {
                n["EncounterDate"] = PickerDate(Get(Find("Visit", "BMXIEN", c[1]), "Date"));
            }
            return t;
        }

        [Rpc("AMHG GET VISIT POV")]
        DataTable GetVisitPov(RpcCall c) { return VisitList(c, "POVs", "1,2,3", "BMXIEN", "Code", "Narrative"); }

        [Rpc("AMHG GET VISIT AXIS II")]
        DataTable GetVisitAxisII(RpcCall c)
        {
            return VisitList(c, IsGroupVisit(c[1]) ? "POVs" : "AxisII", "1,2,3", "BMXIEN", "Code", "Narrative");
        }

        [Rpc("AMHG GET VISIT AXIS IV")]
        DataTable GetVisitAxisIV(RpcCall c) { return VisitList(c, "AxisIV", "1,2,3", "BMXIEN", "Code", "Narrative"); }

        /// <summary>Sent as IEN~qty~narrative~primary~time~provider; the list adds date and encounter.</summary>
        [Rpc("AMHG GET VISIT CPT")]
        DataTable GetVisitCpt(RpcCall c)
        {
            return VisitList(c, "CPT", "1,2,3,4,5,,6,", "BMXIEN", "Quantity", "Narrative", "Primary", "Time", "Date", "Provider", "EncounterNumber");
        }

        [Rpc("AMHG GET VISIT SEC PROV")]
        DataTable GetVisitSecProv(RpcCall c) { return VisitList(c, "SecondaryProviders", "1,2", "BMXIEN", "Provider"); }

        [Rpc("AMHG DELETE MHSS RECORD")]
        DataTable DeleteMhssRecord(RpcCall c)
        {
            DataRow r = Find("Visit", "BMXIEN", c[1]);
            DataRow p = Find("PCCVisit", "BMXIEN", Get(r, "PCCVisit"));
            if (p != null)
            {
                Table("PCCVisit").Rows.Remove(p);
            }
            if (r != null)
            {
                Table("Visit").Rows.Remove(r);
            }
            return Single("DeleteVisit", "Result", r == null ? "0~No such visit" : c[1]);
        }

        [Rpc("AMHG GET MHSS RECORD DISPLAY")]
        DataTable GetMhssRecordDisplay(RpcCall c)
        {
            DataTable t = Reply("MHSSRecordDisplay", "Data");
            foreach (string line in VisitText(Find("Visit", "BMXIEN", c[1]), true))
            {
                t.Rows.Add(line + "\r\n");
            }
            return t;
        }

        /// <summary>Form type F prints the notes, S (suppressed) leaves them out.</summary>
        [Rpc("AMHG PRINT ENCOUNTER FORM")]
        DataTable PrintEncounterForm(RpcCall c)
        {
            DataTable t = Reply("Report", "Text");
            t.Rows.Add("BEHAVIORAL HEALTH ENCOUNTER FORM" + (c[2] == "S" ? " (SUPPRESSED)" : ""));
            foreach (string line in VisitText(Find("Visit", "BMXIEN", c[1]), c[2] != "S"))
            {
                t.Rows.Add(line);
            }
            return t;
        }

        /// <summary>
        /// p1~p2~p3: p1 "1" offers signing an unsigned note to its primary provider; p2 "1" when
        /// the note is signed (it may go to PCC); p3 the message.
        /// </summary>
        [Rpc("AMHG GET ESIG")]
        DataTable GetEsig(RpcCall c)
        {
            DataRow r = Find("Visit", "BMXIEN", c[1]);
            string value = Get(r, "Signed") != "" ? "0~1~This note has been signed." :
                M.Piece(Get(r, "PrimaryProvider"), "~", 1) == c.Duz ? "1~0~" : "0~0~Only the primary provider can sign this note.";
            return Single("Esig", "Value", value);
        }

        [Rpc("AMHG SIGN ENCOUNTER")]
        DataTable SignEncounter(RpcCall c)
        {
            bool valid = Find("Visit", "BMXIEN", c[1]) != null && c.User != null && Get(c.User.Row, "ESig") == c[2].ToUpper();
            if (valid)
            {
                Save("Visit", c[1], "Signed", c.Duz);
            }
            return Single("ESign", "Valid", valid ? "1" : "0");
        }

        /// <summary>An activity whose lookup row has NoPCC 1 or Pcc 0 does not go to PCC.</summary>
        [Rpc("AMHG CHECK ACTIVITY PCC")]
        DataTable CheckActivityPcc(RpcCall c)
        {
            DataRow r = Lookup("9002012", c[1]);
            return Single("PCCActivityCheck", "Error", r == null || Get(r, "NoPCC") == "1" || Get(r, "Pcc") == "0" ? "Activity does not pass to PCC" : "");
        }

        /// <summary>The PCC visits of the visit's patient on the visit's day.</summary>
        [Rpc("AMHG GET PCC VISITS")]
        DataTable GetPccVisits(RpcCall c)
        {
            DataRow v = Find("Visit", "BMXIEN", c[1]);
            return Rows("PCCVisit", r => v != null && Get(r, "Patient") == Get(v, "Patient") && M.Piece(Get(r, "FmDate"), ".", 1) == M.Piece(Get(v, "Date"), ".", 1),
                "BMXIEN", "Date", "Time", "Location", "Provider", "Clinic", "ServiceCategory", "POV");
        }

        /// <summary>Fills from the visit the PCC visit given, else the one it is linked to, else a new one, and links it.</summary>
        [Rpc("AMHG CREATE/EDIT VISIT")]
        DataTable CreateEditVisit(RpcCall c)
        {
            DataRow v = Find("Visit", "BMXIEN", c[1]);
            if (v == null)
            {
                return Single("CreateEditVisit", "Result", "0~No such visit");
            }
            DateTime d = FmDateAndTime(Get(v, "Date"));
            string pcc = Get(Save("PCCVisit", c[2] != "" ? c[2] : Get(v, "PCCVisit"), "Patient", Get(v, "Patient"), "FmDate", Get(v, "Date"), "Date", d.ToString("MM/dd/yyyy"), "Time", d.ToString("HH:mm"),
                "Location", M.Piece(Get(v, "EncounterLocation"), "~", 2), "Provider", Get(v, "Provider"), "Clinic", Get(v, "Clinic"), "ServiceCategory", "AMBULATORY", "POV", Get(v, "POV")), "BMXIEN");
            Save("Visit", c[1], "PCCVisit", pcc);
            return Single("CreateEditVisit", "Result", pcc);
        }

        [Rpc("AMHG GET PCC RECORD DISPLAY")]
        DataTable GetPccRecordDisplay(RpcCall c)
        {
            DataRow r = Find("PCCVisit", "BMXIEN", c[1]);
            DataTable t = Reply("PCCRecordDisplay", "Data");
            foreach (string col in new[] { "Date", "Time", "Location", "Provider", "Clinic", "ServiceCategory", "POV" })
            {
                t.Rows.Add(col + ": " + Get(r, col) + "\r\n");
            }
            return t;
        }

        // ---- helpers of the visit handlers ----

        /// <summary>A patient's visit of a group encounter: the group form reads its POVs as Axis II.</summary>
        bool IsGroupVisit(string ien)
        {
            return Get(Find("Visit", "BMXIEN", ien), "GroupName") != "";
        }

        /// <summary>
        /// Stores pieces 3.. of the call on the visit ien ("" adds one) under the columns given;
        /// "Name@file" stores a pointer as IEN~Value1~Value2 of that file's lookup row, "" skips.
        /// </summary>
        DataRow StoreVisit(RpcCall c, string ien, params string[] columns)
        {
            var pairs = new List<string>();
            for (int i = 0; i < columns.Length; i++)
            {
                string name = M.Piece(columns[i], "@", 1), file = M.Piece(columns[i], "@", 2), v = c[i + 3];
                if (name == "") continue;
                pairs.Add(name);
                pairs.Add(file == "" || v == "" ? v : LookupPointer(file, v) + "~" + LookupText(file, v, "Value2"));
            }
            return Save("Visit", ien, pairs.ToArray());
        }

        /// <summary>A part of a stored visit (piece 2); its reply's Result is the visit IEN.</summary>
        DataTable SavePart(RpcCall c, string table, params string[] columns)
        {
            if (Find("Visit", "BMXIEN", c[2]) == null)
            {
                return Single(table, "Result", "0~No such visit");
            }
            StoreVisit(c, c[2], columns);
            return Single(table, "Result", c[2]);
        }

        /// <summary>One row per record of a *-list stored on the visit; each column takes the ~-piece named in pieces ("" = empty).</summary>
        DataTable VisitList(RpcCall c, string column, string pieces, params string[] columns)
        {
            DataTable t = Reply("VisitList", columns);
            foreach (string rec in Records(Get(Find("Visit", "BMXIEN", c[1]), column)))
            {
                DataRow n = t.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    string p = M.Piece(pieces, ",", i + 1);
                    n[i] = p == "" ? "" : M.Piece(rec, "~", int.Parse(p));
                }
                t.Rows.Add(n);
            }
            return t;
        }

        /// <summary>The visit as text lines, with or without its notes.</summary>
        List<string> VisitText(DataRow r, bool notes)
        {
            var lines = new List<string>();
            if (r == null) return lines;
            lines.Add("Patient: " + Get(Find("Patient", "BMXIEN", Get(r, "Patient")), "Name"));
            lines.Add("Date: " + ShownDate(Get(r, "Date")));
            lines.Add("Program: " + Get(r, "Program"));
            lines.Add("Primary Provider: " + Get(r, "Provider"));
            lines.Add("Clinic: " + Get(r, "Clinic"));
            foreach (string col in new[] { "TypeofContact", "EncounterLocation", "CommunityofService", "Activity" })
            {
                lines.Add(col + ": " + M.Piece(Get(r, col), "~", 2) + " " + M.Piece(Get(r, col), "~", 3));
            }
            lines.Add("Activity Time: " + Get(r, "ActivityTime"));
            lines.AddRange(Records(Get(r, "POVs")).Select(p => "POV: " + M.Piece(p, "~", 2) + " " + M.Piece(p, "~", 3)));
            lines.AddRange(Records(Get(r, "CPT")).Select(p => "CPT: " + M.Piece(p, "~", 3) + " x" + M.Piece(p, "~", 2)));
            lines.AddRange(Records(Get(r, "SecondaryProviders")).Select(p => "Secondary Provider: " + M.Piece(p, "~", 2)));
            lines.Add("Chief Complaint: " + Get(r, "ChiefComplaint"));
            if (notes)
            {
                lines.Add("Progress Notes: " + Get(r, "ProgressNotes"));
                lines.Add("Comment/Next Appointment: " + Get(r, "CommentNextAppointment"));
            }
            lines.Add("Signed: " + (Get(r, "Signed") != "" ? "Y" : "N"));
            return lines;
        }
    }
}
