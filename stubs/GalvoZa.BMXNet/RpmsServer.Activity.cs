// RPMS server stand-in: community and administrative activities (lists, saves, read-back) and
// the texts of their set-of-codes fields.
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>Stored columns of SAVE COMMUNITY ACTIVITY pieces 3 to 20.</summary>
        static readonly string[] CommunityPieces = { "Provider", "Program", "TypeofContact", "StartTime", "Time", "NumberServed", "Target", "Date",
            "Location", "CommunityofService", "ActivityCode", "LocalServiceSite", "Flag", "Prevention", "SecondaryProviders", "POVs", "Notes", "Clinic" };

        /// <summary>Stored columns of SAVE ADMINISTRATIVE DATA pieces 3 to 12; the comment (13) is the rest.</summary>
        static readonly string[] AdminPieces = { "Date", "Program", "Provider", "Problem", "ProviderNarrative", "ActivityCode", "Time", "NumberServed", "Location", "Community" };

        /// <summary>Community activities whose date is in begin|end.</summary>
        [Rpc("AMHG GET COMMUNITY LIST")]
        DataTable GetCommunityList(RpcCall c)
        {
            DataTable t = Reply("RecordList", "BMXIEN", "Date", "Program", "Activity", "Community", "Provider");
            foreach (DataRow r in DatedRows("CommunityActivity", c))
            {
                t.Rows.Add(Get(r, "BMXIEN"), ShownDate(Get(r, "Date")), Get(r, "Program"), LookupText("9002012", Get(r, "ActivityCode"), "Value2"),
                    LookupText("9999999.05", Get(r, "CommunityofService")), LookupText("200", Get(r, "Provider")));
            }
            return t;
        }

        /// <summary>A = new record, E = update of piece 2; an unknown record is refused.</summary>
        [Rpc("AMHG SAVE COMMUNITY ACTIVITY")]
        DataTable SaveCommunityActivity(RpcCall c)
        {
            if (c[1] == "E" && Find("CommunityActivity", "BMXIEN", c[2]) == null)
            {
                return Single("SaveCommunityActivity", "Result", "0~Community activity " + c[2] + " does not exist");
            }
            DataRow r = Save("CommunityActivity", c[1] == "E" ? c[2] : "", CommunityPieces.SelectMany((n, i) => new[] { n, c[i + 3] }).ToArray());
            return Single("SaveCommunityActivity", "Result", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG GET COMMUNITY ACTIVITY")]
        DataTable GetCommunityActivity(RpcCall c)
        {
            DataTable t = Reply("CommunityActivity", "BMXIEN", "Provider", "Program", "TypeofContact", "StartTime", "Time", "NumberServed", "Target",
                "Date", "Location", "CommunityofService", "ActivityCode", "LocalServiceSite", "Flag", "Clinic");
            DataRow r = Find("CommunityActivity", "BMXIEN", c[1]);
            if (r != null)
            {
                t.Rows.Add(c[1], LookupPointer("200", Get(r, "Provider")), SetOfCodesText(".02", Get(r, "Program")), LookupPointer("9002012.1", Get(r, "TypeofContact")),
                    Get(r, "StartTime"), Get(r, "Time"), Get(r, "NumberServed"), SetOfCodesText("1106", Get(r, "Target")), PickerDate(Get(r, "Date")),
                    LookupPointer("9999999.06", Get(r, "Location")), LookupPointer("9999999.05", Get(r, "CommunityofService")), LookupPointer("9002012", Get(r, "ActivityCode"), "Value2"),
                    LookupPointer("9002013.9", Get(r, "LocalServiceSite")), Get(r, "Flag"), LookupPointer("40.7", Get(r, "Clinic")));
            }
            return t;
        }

        [Rpc("AMHG GET COMMUNITY PREVENTION")]
        DataTable GetCommunityPrevention(RpcCall c)
        {
            return StoredParts("CommunityActivity", c[1], "Prevention", "BMXIEN", "PreventionActivity", "Code", "Other");
        }

        [Rpc("AMHG GET COMMUNITY SEC PROV")]
        DataTable GetCommunitySecondaryProviders(RpcCall c)
        {
            return StoredParts("CommunityActivity", c[1], "SecondaryProviders", "BMXIEN", "Provider");
        }

        [Rpc("AMHG GET COMMUNITY POVS")]
        DataTable GetCommunityPovs(RpcCall c)
        {
            return StoredParts("CommunityActivity", c[1], "POVs", "BMXIEN", "Code", "Narrative");
        }

        [Rpc("AMHG GET COMMUNITY NOTES")]
        DataTable GetCommunityNotes(RpcCall c)
        {
            return Rows("CommunityActivity", r => Get(r, "BMXIEN") == c[1], "Notes");
        }

        /// <summary>Administrative activities whose date is in begin|end.</summary>
        [Rpc("AMHG GET ADMIN LIST")]
        DataTable GetAdminList(RpcCall c)
        {
            DataTable t = Reply("RecordList", "BMXIEN", "Date", "Program", "Activity", "Provider", "Time");
            foreach (DataRow r in DatedRows("AdminActivity", c))
            {
                t.Rows.Add(Get(r, "BMXIEN"), ShownDate(Get(r, "Date")), Get(r, "Program"), LookupText("9002012", Get(r, "ActivityCode"), "Value2"),
                    LookupText("200", Get(r, "Provider")), Get(r, "Time"));
            }
            return t;
        }

        /// <summary>As the community save; the comment is the last piece and may hold "|".</summary>
        [Rpc("AMHG SAVE ADMINISTRATIVE DATA")]
        DataTable SaveAdministrativeData(RpcCall c)
        {
            if (c[1] == "E" && Find("AdminActivity", "BMXIEN", c[2]) == null)
            {
                return Single("SaveAdministrativeData", "Result", "0~Administrative activity " + c[2] + " does not exist");
            }
            string comment = string.Join("|", c.Args.Split('|').Skip(12));
            DataRow r = Save("AdminActivity", c[1] == "E" ? c[2] : "", AdminPieces.SelectMany((n, i) => new[] { n, c[i + 3] }).Concat(new[] { "Comment", comment }).ToArray());
            return Single("SaveAdministrativeData", "Result", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG GET ADMIN RECORD")]
        DataTable GetAdminRecord(RpcCall c)
        {
            DataTable t = Reply("AdminRecord", "BMXIEN", "Program", "Date", "Provider", "Problem", "ProviderNarrative", "ActivityCode", "Time", "NumberServed");
            DataRow r = Find("AdminActivity", "BMXIEN", c[1]);
            if (r != null)
            {
                t.Rows.Add(c[1], SetOfCodesText(".02", Get(r, "Program")), PickerDate(Get(r, "Date")), LookupPointer("200", Get(r, "Provider")), LookupPointer("9002012.2", Get(r, "Problem"), "Value2"),
                    Get(r, "ProviderNarrative"), LookupPointer("9002012", Get(r, "ActivityCode"), "Value2"), Get(r, "Time"), Get(r, "NumberServed"));
            }
            return t;
        }

        [Rpc("AMHG GET ADMIN COMMENTS")]
        DataTable GetAdminComments(RpcCall c)
        {
            return Rows("AdminActivity", r => Get(r, "BMXIEN") == c[1], "Comment");
        }

        // ---- helpers of this file ----

        /// <summary>Stored rows whose FileMan date lies in pieces 1 and 2 of the call.</summary>
        DataRow[] DatedRows(string table, RpcCall c)
        {
            return Table(table).Select().Where(r => string.CompareOrdinal(M.Piece(Get(r, "Date"), ".", 1), c[1]) >= 0
                && string.CompareOrdinal(M.Piece(Get(r, "Date"), ".", 1), c[2]) <= 0).ToArray();
        }

        /// <summary>The full choice of a field of file 9002011 whose text before "-" was saved.</summary>
        string SetOfCodesText(string field, string code)
        {
            DataRow r = Table("SetOfCodes").Select().FirstOrDefault(x => Get(x, "File") == "9002011" && Get(x, "Field") == field && M.Piece(Get(x, "Text"), "-", 1) == code);
            return r == null ? code : Get(r, "Text");
        }

        /// <summary>One row per "*"-separated record of a stored cell, its "~"-pieces as the columns.</summary>
        DataTable StoredParts(string table, string ien, string column, params string[] columns)
        {
            DataTable t = Reply(table, columns);
            foreach (string part in Get(Find(table, "BMXIEN", ien), column).Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
            {
                t.Rows.Add(columns.Select((x, i) => (object)M.Piece(part, "~", i + 1)).ToArray());
            }
            return t;
        }
    }
}
