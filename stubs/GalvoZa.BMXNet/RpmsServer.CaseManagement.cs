// RPMS server stand-in: case management, the patient information and the personal history.
using System;
using System.Data;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>The patient's cases opened in the range.</summary>
        [Rpc("AMHG GET CASE MANAGEMENT LIST")]
        DataTable GetCaseManagementList(RpcCall c)
        {
            DataTable t = Reply("CaseManagementList", "BMXIEN", "Open Date", "Program", "Provider", "Closed Date", "Disposition");
            foreach (DataRow r in Table("CaseManagement").Select("Patient = '" + c[3] + "'", "CaseOpenDate"))
            {
                DateTime open = FmDate(Get(r, "CaseOpenDate"));
                if (open >= FmDate(c[1]) && open <= FmDate(c[2]))
                {
                    t.Rows.Add(Get(r, "BMXIEN"), open.ToString("MM/dd/yyyy"), Get(r, "Program"), M.Piece(LookupPointer("200", Get(r, "Provider")), "~", 2),
                        Get(r, "CaseClosedDate") == "" ? "" : FmDate(Get(r, "CaseClosedDate")).ToString("MM/dd/yyyy"), Get(r, "Disposition"));
                }
            }
            return t;
        }

        /// <summary>One row: the case (empty on Add), the patient's information and history.</summary>
        [Rpc("AMHG GET CASE MANAGEMENT")]
        DataTable GetCaseManagement(RpcCall c)
        {
            DataTable t = Reply("CaseManagement", "Program", "CaseOpenDate", "CaseAdmitDate", "NextReviewDate", "CaseClosedDate", "Provider", "Problem", "Disposition",
                "Comments", "DesMHProvider", "DesSSProvider", "DesCDProvider", "DesProviderOther", "OtherProviderNonRPMSa", "OtherProviderNonRPMSb",
                "PatientFlag", "PatientFlagNarrative", "PersonalHistory");
            DataRow cm = c[1] == "" ? null : Find("CaseManagement", "BMXIEN", c[1]);
            DataRow pi = Find("PatientInformation", "Patient", c[2]);
            t.Rows.Add(Get(cm, "Program"), PickerDate(Get(cm, "CaseOpenDate")), PickerDate(Get(cm, "CaseAdmitDate")), PickerDate(Get(cm, "NextReviewDate")),
                PickerDate(Get(cm, "CaseClosedDate")), LookupPointer("200", Get(cm, "Provider")), LookupPointer("9002012.2", Get(cm, "Problem")), Get(cm, "Disposition"),
                Get(cm, "Comments"), LookupPointer("200", Get(pi, "DesMHProvider")), LookupPointer("200", Get(pi, "DesSSProvider")), LookupPointer("200", Get(pi, "DesCDProvider")),
                LookupPointer("200", Get(pi, "DesProviderOther")), Get(pi, "OtherProviderNonRPMSa"), Get(pi, "OtherProviderNonRPMSb"), Get(pi, "PatientFlag"),
                Get(pi, "PatientFlagNarrative"), Get(Find("PersonalHistory", "Patient", c[2]), "Items"));
            return t;
        }

        [Rpc("AMHG SAVE CASE MANAGEMENT")]
        DataTable SaveCaseManagement(RpcCall c)
        {
            DataRow r = Save("CaseManagement", c[1] == "A" ? "" : c[2], "Program", c[3], "CaseOpenDate", c[4], "Provider", c[5], "Problem", c[6],
                "CaseAdmitDate", c[7], "NextReviewDate", c[8], "CaseClosedDate", c[9], "Disposition", c[10], "Comments", c[11], "Patient", c[12]);
            return Single("SaveCaseManagement", "Result", Get(r, "BMXIEN"));
        }

        /// <summary>Kept per patient.</summary>
        [Rpc("AMHG SAVE PATIENT INFORMATION")]
        DataTable SavePatientInformation(RpcCall c)
        {
            DataRow r = Save("PatientInformation", Get(Find("PatientInformation", "Patient", c[2]), "BMXIEN"), "Patient", c[2], "DesMHProvider", c[3], "DesSSProvider", c[4], "DesCDProvider", c[5], "DesProviderOther", c[6],
                "OtherProviderNonRPMSa", c[7], "OtherProviderNonRPMSb", c[8], "PatientFlag", c[9], "PatientFlagNarrative", c[10]);
            return Single("SavePatientInformation", "Result", Get(r, "BMXIEN"));
        }

        [Rpc("AMHG SAVE PERSONAL HISTORY")]
        DataTable SavePersonalHistory(RpcCall c)
        {
            Save("PersonalHistory", Get(Find("PersonalHistory", "Patient", c[2]), "BMXIEN"), "Patient", c[2], "Items", c[3]);
            return Single("SavePersonalHistory", "Result", c[2]);
        }

        [Rpc("AMHG DELETE CASE MANAGEMENT")]
        DataTable DeleteCaseManagement(RpcCall c)
        {
            DataRow r = Find("CaseManagement", "BMXIEN", c[1]);
            if (r != null)
            {
                Table("CaseManagement").Rows.Remove(r);
            }
            return Single("DeleteCaseManagement", "Result", r == null ? "0~No such case" : c[1]);
        }
    }
}
