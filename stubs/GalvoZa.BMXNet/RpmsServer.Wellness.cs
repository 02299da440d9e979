// RPMS server stand-in: a visit's wellness (education, health factors, screening) and
// measurements, read back from what the visit saves stored on its row of table Visit, the
// patient's history of them across visits, and the measurement checks. Measurement types are
// the lookup rows of file 9999999.07 (Value1 the code, with the Min and Max a value may take).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace GalvoZa.BMXNet
{
    public partial class RpmsServer
    {
        /// <summary>SAVE EDUCATION TOPICS records topic~time~LOU~comment~CPT~status~goal~I~readiness~provider IEN, in the visit list's column order.</summary>
        [Rpc("AMHG GET VISIT EDUCATION")]
        DataTable GetVisitEducation(RpcCall c)
        {
            DataTable t = Reply("VisitList", "BMXIEN", "EducationTopic", "TimeSpent", "LevelOfUnderstanding", "Comment", "CPT", "Goal", "Status", "IG", "Readiness", "ProviderIEN", "Provider");
            foreach (string[] p in Pieces(Find("Visit", "BMXIEN", c[1]), "EducationTopics"))
            {
                t.Rows.Add(LookupIen("9999999.09", p[1]), p[1], p[2], p[3], p[4], p[5], p[7], p[6], p[8], p[9], p[10], LookupText("200", p[10]));
            }
            return t;
        }

        /// <summary>SAVE HEALTH FACTORS records health factor~level~quantity~comment.</summary>
        [Rpc("AMHG GET VISIT HEALTH FACTORS")]
        DataTable GetVisitHealthFactors(RpcCall c)
        {
            DataTable t = Reply("VisitList", "BMXIEN", "HealthFactor", "LevelSeverity", "Quantity", "Comment");
            foreach (string[] p in Pieces(Find("Visit", "BMXIEN", c[1]), "HealthFactors"))
            {
                t.Rows.Add(LookupIen("9999999.64", p[1]), p[1], p[2], p[3], p[4]);
            }
            return t;
        }

        /// <summary>SAVE MEASUREMENTS records type IEN~date/time~value~provider IEN; the list adds the names.</summary>
        [Rpc("AMHG GET VISIT MEASUREMENTS")]
        DataTable GetVisitMeasurements(RpcCall c)
        {
            DataTable t = Reply("VisitList", "BMXIEN", "TypeIEN", "Date", "Value", "ProviderIEN", "Provider", "Type");
            foreach (string[] p in Pieces(Find("Visit", "BMXIEN", c[1]), "Measurements"))
            {
                t.Rows.Add("", p[1], p[2], p[3], p[4], LookupText("200", p[4]), LookupText("9999999.07", p[1]));
            }
            return t;
        }

        /// <summary>One row when the visit has a screening; the provider columns come before the results.</summary>
        [Rpc("AMHG GET VISIT SCREENING")]
        DataTable GetVisitScreening(RpcCall c)
        {
            DataTable t = Reply("Screening", "BMXIEN");
            foreach (string s in Screenings.Select(x => x + " Provider IEN").Concat(Screenings.Select(x => x + " Provider")).Concat(Screenings.Select(x => x + "Screening")).Concat(Screenings.Select(x => x + "Comment")))
            {
                t.Columns.Add(s);
            }
            DataRow r = Find("Visit", "BMXIEN", c[1]);
            if (HasScreening(r))
            {
                DataRow n = t.Rows.Add(c[1]);
                foreach (string s in Screenings)
                {
                    n[s + " Provider IEN"] = Get(r, s + " Provider IEN");
                    n[s + " Provider"] = LookupText("200", Get(r, s + " Provider IEN"));
                    n[s + "Screening"] = Get(r, s + "Screening");
                    n[s + "Comment"] = Get(r, s + "Comment");
                }
            }
            return t;
        }

        /// <summary>Education records of the patient's visits (the group form's too) in begin..end.</summary>
        [Rpc("AMHG GET HISTORICAL EDU")]
        DataTable GetHistoricalEducation(RpcCall c)
        {
            DataTable t = Reply("EducationTopicsHistorical", "BMXIEN", "Date", "EducationTopic", "TimeSpent", "LevelOfUnderstanding", "CPT", "Goal", "Status", "Session", "Provider", "Comment", "Readiness");
            foreach (DataRow r in PatientVisits(c[3], c[1], c[2]))
            {
                foreach (string[] p in Pieces(r, "EducationTopics"))
                {
                    t.Rows.Add(Get(r, "BMXIEN"), ShownDate(Get(r, "Date")), p[1], p[2], p[3], p[5], p[7], p[6], p[8], p[10] == "" ? Get(r, "Provider") : LookupText("200", p[10]), p[4], p[9]);
                }
            }
            return t;
        }

        [Rpc("AMHG GET HISTORICAL HF")]
        DataTable GetHistoricalHealthFactors(RpcCall c)
        {
            DataTable t = Reply("HealthFactorsHistorical", "BMXIEN", "Date", "HealthFactor", "LevelSeverity", "Quantity", "Provider", "Comment");
            foreach (DataRow r in PatientVisits(c[3], c[1], c[2]))
            {
                foreach (string[] p in Pieces(r, "HealthFactors"))
                {
                    t.Rows.Add(Get(r, "BMXIEN"), ShownDate(Get(r, "Date")), p[1], p[2], p[3], Get(r, "Provider"), p[4]);
                }
            }
            return t;
        }

        [Rpc("AMHG GET HISTORICAL SCREENING")]
        DataTable GetHistoricalScreening(RpcCall c)
        {
            DataTable t = Reply("ScreeningHistorical", "BMXIEN", "Date");
            foreach (string s in Screenings)
            {
                t.Columns.Add(s);
                t.Columns.Add(s + "Comment");
                t.Columns.Add(s + "Provider");
            }
            foreach (DataRow r in PatientVisits(c[3], c[1], c[2]).Where(HasScreening))
            {
                DataRow n = t.Rows.Add(Get(r, "BMXIEN"), ShownDate(Get(r, "Date")));
                foreach (string s in Screenings)
                {
                    n[s] = Get(r, s + "Screening");
                    n[s + "Comment"] = Get(r, s + "Comment");
                    n[s + "Provider"] = LookupText("200", Get(r, s + " Provider IEN"));
                }
            }
            return t;
        }

        /// <summary>The patient's values of one type (its code) dated begin..end, in date order: the graph's Date and Value.</summary>
        [Rpc("AMHG GET MEASUREMENTS")]
        DataTable GetMeasurements(RpcCall c)
        {
            DataTable t = Reply("Measurements", "Date", "Value");
            foreach (string[] p in PatientMeasurements(c[1], c[3], c[4]).Where(p => LookupText("9999999.07", p[1]) == c[2]))
            {
                t.Rows.Add(FmDate(p[2]).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), p[3]);
            }
            return t;
        }

        /// <summary>The patient's measurements of every type dated begin..end, in date order.</summary>
        [Rpc("AMHG GET MEASUREMENT VIEW")]
        DataTable GetMeasurementView(RpcCall c)
        {
            DataTable t = Reply("MeasurementView", "BMXIEN", "Date", "Type", "Value", "Provider");
            foreach (string[] p in PatientMeasurements(c[3], c[1], c[2]))
            {
                t.Rows.Add(p[0], ShownDate(p[2]), LookupText("9999999.07", p[1]), p[3], LookupText("200", p[4]));
            }
            return t;
        }

        /// <summary>No rows: valid. A value that is not a number in the type's Min..Max is refused.</summary>
        [Rpc("AMHG VALIDATE MEASUREMENT")]
        DataTable ValidateMeasurement(RpcCall c)
        {
            DataTable t = Reply("ValidateMeasurement", "Validate");
            DataRow type = Table("Lookup").Select().FirstOrDefault(r => Get(r, "File") == "9999999.07" && Get(r, "Value1") == c[1]);
            double v;
            if (Get(type, "Max") != "" && !(double.TryParse(c[2], NumberStyles.Float, CultureInfo.InvariantCulture, out v) && v >= double.Parse(Get(type, "Min")) && v <= double.Parse(Get(type, "Max"))))
            {
                t.Rows.Add("The value must be a number from " + Get(type, "Min") + " to " + Get(type, "Max") + ".");
            }
            return t;
        }

        // ---- helpers of the wellness handlers ----

        static readonly string[] Screenings = { "Alcohol", "Depression", "IPV", "SRA" };

        bool HasScreening(DataRow r)
        {
            return Screenings.Any(s => Get(r, s + "Screening") != "" || Get(r, s + "Comment") != "");
        }

        /// <summary>The ~-pieces of each record of a *-list stored on a row; [0] is the row's BMXIEN, [n] piece n.</summary>
        static IEnumerable<string[]> Pieces(DataRow r, string column)
        {
            return Records(Get(r, column)).Select(rec => new[] { Get(r, "BMXIEN") }.Concat(Enumerable.Range(1, 10).Select(i => M.Piece(rec, "~", i))).ToArray());
        }

        /// <summary>The patient's visits dated begin..end (FileMan days), in date order.</summary>
        IEnumerable<DataRow> PatientVisits(string patient, string begin, string end)
        {
            return Table("Visit").Select().Where(r => Get(r, "Patient") == patient && Get(r, "Date") != ""
                && FmDate(Get(r, "Date")) >= FmDate(begin) && FmDate(Get(r, "Date")) <= FmDate(end)).OrderBy(r => FmDateAndTime(Get(r, "Date")));
        }

        /// <summary>The measurement records of all the patient's visits dated begin..end by their own date, in date order.</summary>
        IEnumerable<string[]> PatientMeasurements(string patient, string begin, string end)
        {
            return Table("Visit").Select().Where(r => Get(r, "Patient") == patient).SelectMany(r => Pieces(r, "Measurements"))
                .Where(p => FmDate(p[2]) >= FmDate(begin) && FmDate(p[2]) <= FmDate(end)).OrderBy(p => FmDateAndTime(p[2]));
        }

        string LookupIen(string file, string text)
        {
            return Get(Table("Lookup").Select().FirstOrDefault(r => Get(r, "File") == file && Get(r, "Value1") == text), "BMXIEN");
        }
    }
}
