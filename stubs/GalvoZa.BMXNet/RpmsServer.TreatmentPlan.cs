// RPMS server stand-in: treatment plans (list, saves, read-back, reviews, delete, print). A plan
// is one row of TreatmentPlan (the problem, Dx and narrative saves fill the same row); each review
// is a row of TreatmentPlanReview. Lists are kept as sent (a*b*).
using System;
using System.Data;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>Plans established in the range, of the patient or (patient "") of all patients.</summary>
        [Rpc("AMHG GET TREATMENT PLANS")]
        DataTable GetTreatmentPlans(RpcCall c)
        {
            DataTable t = Reply("TreatmentPlans", "BMXIEN", "BMXPAT", "BMXREVIEWS", "Patient", "Date Established", "Program", "Designated Provider", "Date Closed");
            foreach (DataRow r in Table("TreatmentPlan").Rows)
            {
                string d = Get(r, "DateEstablished"), p = Get(r, "Patient");
                if (string.CompareOrdinal(d, c[1]) >= 0 && string.CompareOrdinal(d, c[2]) <= 0 && (c[3] == "" || p == c[3]))
                {
                    t.Rows.Add(Get(r, "BMXIEN"), p, TpReviews(Get(r, "BMXIEN")).Length.ToString(), Get(Find("Patient", "BMXIEN", p), "Name"),
                        TpExt(d), Get(r, "Program"), LookupText("200", Get(r, "DesignatedProvider"), "Value1"), TpExt(Get(r, "DateClosed")));
                }
            }
            return t;
        }

        [Rpc("AMHG SAVE TREATMENT PLAN")]
        DataTable SaveTreatmentPlan(RpcCall c)
        {
            DataRow r = Save("TreatmentPlan", c[1] == "A" ? "" : c[2], "Patient", c[3], "DateEstablished", c[4], "Program", c[5], "TargetDate", c[6],
                "ReviewDate", c[7], "DateClosed", c[8], "DesignatedProvider", c[9], "AxisV", c[10], "CaseAdmit", c[11], "DateConcurred", c[12],
                "ConcurringSupervisor", c[13], "ProblemList", c[14], "GAF", c[15], "PlanParticipants", c[16]);
            return Single("SaveTreatmentPlan", "Result", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG SAVE TREATMENT PROBLEM")]
        DataTable SaveTreatmentProblem(RpcCall c)
        {
            Save("TreatmentPlan", c[2], "AxisI", c[4], "AxisII", c[5], "AxisIII", c[6], "AxisIV", c[7]);
            return Single("SaveTreatmentProblem", "Result", c[2]);
        }

        [Rpc("AMHG SAVE TP DX")]
        DataTable SaveTreatmentDx(RpcCall c)
        {
            Save("TreatmentPlan", c[2], "Dx", c[4]);
            return Single("SaveTreatmentProblemDx", "Result", c[2]);
        }

        [Rpc("AMHG SAVE TREATMENT NARRATIVE")]
        DataTable SaveTreatmentNarrative(RpcCall c)
        {
            Save("TreatmentPlan", c[2], "Narrative", string.Join("|", c.Args.Split('|').Skip(3)));
            return Single("SaveTreatmentNarrative", "Result", c[2]);
        }

        /// <summary>A new review of the plan. The call carries no review date, provider or supervisor:
        /// the review takes them from the plan as just saved (review date, designated provider, concurring
        /// supervisor, and the target date as the next review).</summary>
        [Rpc("AMHG SAVE TREATMENT REVIEW")]
        DataTable SaveTreatmentReview(RpcCall c)
        {
            DataRow p = Find("TreatmentPlan", "BMXIEN", c[2]);
            DataRow r = Save("TreatmentPlanReview", "", "Plan", c[2], "ReviewDate", Get(p, "ReviewDate"), "ReviewProvider", Get(p, "DesignatedProvider"),
                "ReviewSupervisor", Get(p, "ConcurringSupervisor"), "NextReviewDate", Get(p, "TargetDate"), "ReviewData", c[4], "Participants", c[5], "ProgressSummary", c[6]);
            return Single("SaveTreatmentReview", "Result", Get(r, "BMXIEN"));
        }

        /// <summary>The stored plan: dates as YYYY,M,D,H,Min, pointers as IEN~Text, lists as sent.</summary>
        [Rpc("AMHG GET TREATMENT PLAN")]
        DataTable GetTreatmentPlan(RpcCall c)
        {
            DataTable t = Reply("TreatmentPlan", "BMXIEN", "DateEstablished", "Program", "TargetDate", "ReviewDate", "DateClosed", "CaseAdmit", "DateConcurred",
                "DesignatedProvider", "ConcurringSupervisor", "ProblemList", "GAF", "AxisI", "AxisII", "AxisIII", "AxisIV", "AxisV", "Dx", "Narrative", "PlanParticipants");
            DataRow r = Find("TreatmentPlan", "BMXIEN", c[1]);
            if (r != null)
            {
                t.Rows.Add(c[1], PickerDate(Get(r, "DateEstablished")), Get(r, "Program"), PickerDate(Get(r, "TargetDate")), PickerDate(Get(r, "ReviewDate")),
                    PickerDate(Get(r, "DateClosed")), PickerDate(Get(r, "CaseAdmit")), PickerDate(Get(r, "DateConcurred")), LookupPointer("200", Get(r, "DesignatedProvider"), "Value1"),
                    LookupPointer("200", Get(r, "ConcurringSupervisor"), "Value1"), Get(r, "ProblemList"), Get(r, "GAF"), Get(r, "AxisI"), Get(r, "AxisII"),
                    Get(r, "AxisIII"), Get(r, "AxisIV"), Get(r, "AxisV"), LookupPointer("9002012.2", Get(r, "Dx"), "Value2"), Get(r, "Narrative"), Get(r, "PlanParticipants"));
            }
            return t;
        }

        [Rpc("AMHG GET TP REVIEW")]
        DataTable GetTreatmentPlanReviews(RpcCall c)
        {
            DataTable t = Reply("TreatmentPlanReviewPrint", "BMXIEN", "BMXIEN2", "ReviewDate", "ReviewProvider", "ReviewSupervisor", "NextReviewDate",
                "ReviewProviderComplete", "ReviewSupervisorComplete");
            foreach (DataRow r in TpReviews(c[1]))
            {
                t.Rows.Add(c[1], Get(r, "BMXIEN"), TpExt(Get(r, "ReviewDate")), LookupText("200", Get(r, "ReviewProvider"), "Value1"),
                    LookupText("200", Get(r, "ReviewSupervisor"), "Value1"), TpExt(Get(r, "NextReviewDate")), "", "");
            }
            return t;
        }

        /// <summary>Removes the plan and its reviews.</summary>
        [Rpc("AMHG DELETE TREATMENT PLAN")]
        DataTable DeleteTreatmentPlan(RpcCall c)
        {
            foreach (DataRow r in TpReviews(c[1]).Concat(Table("TreatmentPlan").Select().Where(x => Get(x, "BMXIEN") == c[1])))
            {
                r.Delete();
            }
            Table("TreatmentPlan").AcceptChanges();
            Table("TreatmentPlanReview").AcceptChanges();
            return Single("DeleteTreatmentPlan", "Result", c[1]);
        }

        /// <summary>The plan as text lines, with the reviews whose keys are in piece 3 (key~key~).</summary>
        [Rpc("AMHG PRINT TREATMENT PLAN")]
        DataTable PrintTreatmentPlan(RpcCall c)
        {
            DataTable t = Reply("Report", "Text");
            DataRow p = Find("TreatmentPlan", "BMXIEN", c[1]);
            if (p == null) return t;
            t.Rows.Add("TREATMENT PLAN: " + Get(Find("Patient", "BMXIEN", Get(p, "Patient")), "Name"));
            t.Rows.Add("Date Established: " + TpExt(Get(p, "DateEstablished")) + "   Program: " + Get(p, "Program") + "   Case Admit: " + TpExt(Get(p, "CaseAdmit")));
            t.Rows.Add("Target Date: " + TpExt(Get(p, "TargetDate")) + "   Review Date: " + TpExt(Get(p, "ReviewDate")) + "   Date Closed: " + TpExt(Get(p, "DateClosed")));
            t.Rows.Add("Designated Provider: " + LookupText("200", Get(p, "DesignatedProvider"), "Value1") + "   Concurring Supervisor: "
                + LookupText("200", Get(p, "ConcurringSupervisor"), "Value1") + "   Date Concurred: " + TpExt(Get(p, "DateConcurred")));
            t.Rows.Add("Diagnosis: " + LookupText("9002012.2", Get(p, "Dx"), "Value1") + " " + LookupText("9002012.2", Get(p, "Dx"), "Value2"));
            t.Rows.Add("Problem List: " + Get(p, "ProblemList"));
            t.Rows.Add("Axis I: " + Get(p, "AxisI") + "   Axis II: " + Get(p, "AxisII") + "   Axis III: " + Get(p, "AxisIII"));
            t.Rows.Add("Axis IV: " + string.Join("; ", Records(Get(p, "AxisIV"))) + "   Axis V: " + Get(p, "AxisV") + "   GAF: " + Get(p, "GAF"));
            t.Rows.Add("Plan Participants: " + TpParticipants(Get(p, "PlanParticipants")));
            t.Rows.Add("Narrative: " + Get(p, "Narrative"));
            string[] chosen = c[3].Split('~');
            foreach (DataRow r in TpReviews(c[1]).Where(x => chosen.Contains(Get(x, "BMXIEN"))))
            {
                t.Rows.Add("REVIEW " + TpExt(Get(r, "ReviewDate")) + "   Provider: " + LookupText("200", Get(r, "ReviewProvider"), "Value1") + "   Supervisor: "
                    + LookupText("200", Get(r, "ReviewSupervisor"), "Value1") + "   Next Review: " + TpExt(Get(r, "NextReviewDate")));
                foreach (string g in Records(Get(r, "ReviewData")))
                {
                    t.Rows.Add("  Goal: " + M.Piece(g, "~", 1) + "   Intervention: " + M.Piece(g, "~", 2) + "   Response: " + M.Piece(g, "~", 3));
                }
                t.Rows.Add("  Participants: " + TpParticipants(Get(r, "Participants")));
                t.Rows.Add("  Progress Summary: " + string.Join(" ", Records(Get(r, "ProgressSummary"))));
            }
            return t;
        }

        DataRow[] TpReviews(string plan)
        {
            return Table("TreatmentPlanReview").Select().Where(r => Get(r, "Plan") == plan).ToArray();
        }

        static string TpParticipants(string list)
        {
            return string.Join(", ", Records(list).Select(x => M.Piece(x, "~", 1) + " (" + M.Piece(x, "~", 2) + ")"));
        }

        /// <summary>A FileMan date as shown, MM/dd/yyyy.</summary>
        static string TpExt(string fm)
        {
            return fm == "" ? "" : FmDate(fm).ToString("MM/dd/yyyy");
        }
    }
}
