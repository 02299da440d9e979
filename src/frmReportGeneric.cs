/*
 * Shows one server-generated report at a time in a Crystal Reports viewer that fills the window.
 * Each report method follows the same order: setupForm creates any missing helper objects and
 * resets the shared activity timer, then a wait cursor and title are set. A private Get method
 * builds a command string of the form NAME^arg|arg|…, loads the result into a "Report" table,
 * binds that table to a new crGenericReport and makes it the viewer's source. The method then
 * restores the cursor and collapses the viewer's tab header. Most Get methods load into the form's
 * own dsGenericReport through LoadADOTable, but the health summary binds the shared
 * clsSystemVariables.dsDataSet after rd.CheckTable. Failures in loading or binding go to
 * ru.GenericError along with the command string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using GalvoZa.BMXNet;
using System.Globalization;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Loading the form fetches nothing. A caller must create it and call one of the public report
    /// methods, which replaces whatever the viewer currently shows.
    /// </summary>
    public class frmReportGeneric : Form
    {
        //Private Containers

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvReportGeneric;
        /// <summary>
        /// Design-time report instance and the viewer's initial ReportSource. Each Get method swaps
        /// in a newly built report in its place.
        /// </summary>
        private crGenericReport crGenericReport1;
        /// <summary>
        /// Designer container. InitializeComponent adds nothing to it, so it stays null and the
        /// check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container only during explicit disposal, then lets the base Form
        /// release the viewer and the other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer to fill the window and hides its export, refresh and group-tree
        /// buttons. KeyPreview is set so the form's KeyPress handler fires before the focused
        /// viewer gets the key. The manual start position places the window at (4, 30).
        /// </summary>
        private void InitializeComponent()
        {
            this.crvReportGeneric = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crGenericReport1 = new crGenericReport();
            this.SuspendLayout();
            // 
            // crvReportGeneric
            // 
            this.crvReportGeneric.ActiveViewIndex = 0;
            this.crvReportGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crvReportGeneric.Cursor = System.Windows.Forms.Cursors.Default;
            this.crvReportGeneric.DisplayBackgroundEdge = false;
            this.crvReportGeneric.DisplayGroupTree = false;
            this.crvReportGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crvReportGeneric.Location = new System.Drawing.Point(0, 0);
            this.crvReportGeneric.Name = "crvReportGeneric";
            this.crvReportGeneric.ReportSource = this.crGenericReport1;
            this.crvReportGeneric.ShowExportButton = false;
            this.crvReportGeneric.ShowGroupTreeButton = false;
            this.crvReportGeneric.ShowRefreshButton = false;
            this.crvReportGeneric.Size = new System.Drawing.Size(1087, 710);
            this.crvReportGeneric.TabIndex = 0;
            // 
            // frmReportGeneric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 710);
            this.Controls.Add(this.crvReportGeneric);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmReportGeneric";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Generic Report";
            this.Load += new System.EventHandler(this.frmReportGeneric_Load);
            this.ResumeLayout(false);
        }

        //Properties
        public dsGenericReport ds
        {
            get
            {
                return _Ds;
            }
            set
            {
                _Ds = value;
            }
        }
        /// <summary>
        /// Backing data set. Each Get method except GetHealthSummary replaces it with a new
        /// dsGenericReport, so no rows carry over from an earlier report.
        /// </summary>
        private dsGenericReport _Ds = null ;
        public crGenericReport cr
        {
            get
            {
                return _Cr;
            }
            set
            {
                _Cr = value;
            }
        }
        /// <summary>
        /// Only GetHealthSummary assigns this property. The other Get methods declare a local cr
        /// with the same name, which hides it inside those methods.
        /// </summary>
        private crGenericReport _Cr = null ;
        public clsRPMSUtil ru
        {
            get
            {
                return _Ru;
            }
            set
            {
                _Ru = value;
            }
        }
        /// <summary>
        /// Created on demand by InitializeClasses. The Get methods use it for date conversion and
        /// error reporting, so setupForm must run before any of them.
        /// </summary>
        private clsRPMSUtil _Ru = null ;
        public clsRPMSData rd
        {
            get
            {
                return _Rd;
            }
            set
            {
                _Rd = value;
            }
        }
        /// <summary>
        /// Also created on demand. GetHealthSummary calls CheckTable on it, while GetPrintEncounter
        /// declares a local rd that hides this one.
        /// </summary>
        private clsRPMSData _Rd = null ;
        public string sIntakeType
        {
            get
            {
                return _sIntakeType;
            }
            set
            {
                _sIntakeType = value;
            }
        }
        /// <summary>
        /// Read only by GetIntake, which puts it first in the intake command. A caller must set it
        /// before intake(); if it stays null, C# concatenation inserts an empty field.
        /// </summary>
        private string _sIntakeType = null ;
        public int nPat
        {
            get
            {
                return _nPat;
            }
            set
            {
                _nPat = value;
            }
        }
        /// <summary>
        /// The report methods take the patient as a parameter whose name hides this property, so
        /// those methods ignore the property's value.
        /// </summary>
        private int _nPat = 0 ;
        public string sBd
        {
            get
            {
                return _SBd;
            }
            set
            {
                _SBd = value;
            }
        }
        /// <summary>
        /// Hidden in the same way by the sBd parameters of the report methods.
        /// </summary>
        private string _SBd = null ;
        public string SEd
        {
            get
            {
                return _SEd;
            }
            set
            {
                _SEd = value;
            }
        }
        /// <summary>
        /// Stored only. None of the report methods shown read it.
        /// </summary>
        private string _SEd = null ;

        //Constructor

        public frmReportGeneric()
        {
            this.InitializeComponent();
            // Hooks the activity handlers after the designer has built the form.
            AddEventHandlers();

        }
        private void AddEventHandlers()
        {
            // Both handlers only stamp clsSystemVariables.dTimer with the current time, recording
            // user activity in a value shared across the program.
            this.MouseDown += new MouseEventHandler(frmReportGeneric_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmReportGeneric_KeyPress);
        }
        private void frmReportGeneric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets this handler run even while the viewer holds focus.
            clsSystemVariables.dTimer = DateTime.Now;
        }
        private void frmReportGeneric_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// Keeps any helpers the caller injected through ru or rd and creates only those still
        /// null. This makes repeated calls cheap and lets a caller supply its own instances before
        /// a report runs.
        /// </summary>
        private void InitializeClasses()
        {
            //Initialize private classes

            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }

            if (rd == null)
            {
                rd = new clsRPMSData();
            }
        }
        public void setupForm()
        {
            // Must come first, because every Get method dereferences ru and GetHealthSummary also
            // uses rd.
            InitializeClasses();

            // Applies a 400 left and 200 right margin to a crGenericReport created inside
            // SetMargins, not to the instance the viewer displays.
            SetMargins();
            // Counts opening a report as user activity.
            clsSystemVariables.dTimer = DateTime.Now;

        }
        /// <summary>
        /// Generates a PCC Medication report in a Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void pccMedications(int nPat, string sBd, string sEd)
        {
            // Sets up helpers before the cursor and title, so ru exists when GetPCCMedications
            // formats and reports errors.
            setupForm();
            // Shows the wait cursor for the duration of the remote call. The Get method catches
            // its own exceptions, so normally the restore two lines below is reached.
            this.Cursor = clsSystemVariables.cuw;
            // The title ends with the current patient's status text from clsPatient.
            this.Text = "PCC Medications - " + clsPatient.sPatstat;
            GetPCCMedications(nPat, sBd, sEd);
            this.Cursor = clsSystemVariables.cud;
            // Runs last, once the new report source is in place, and collapses the tab strip
            // inside the viewer's page view.
            RemoveMainReportTab();
        }

        /// <summary>
        /// Generates a PCC Lab report in a Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void pccLabs(int nPat, string sBd, string sEd, string sTp)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "PCC Labs - " + clsPatient.sPatstat;
            // The lab type sTp travels as the last field of the command, after the date range and
            // patient.
            GetPCCLabs(nPat, sBd, sEd, sTp);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Generates a patient appointment report in a Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void patientAppointments(int nPat, string sBd, string sEd)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Patient Appointments - " + clsPatient.sPatstat;
            // The begin and end strings are passed through unchanged. Their format is whatever the
            // server command expects.
            GetPatientAppointments(nPat, sBd, sEd);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Empty by design of the flow: all loading happens in the report methods the owner calls
        /// after creating the form.
        /// </summary>
        private void frmReportGeneric_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sets margins through PrintOptions.ApplyPageMargins on a fresh report object. The
        /// leftMargin and rightMargin values are in Crystal's own margin units.
        /// </summary>
        private void SetMargins() {
            crGenericReport rpt = new crGenericReport();
            PageMargins margins = new PageMargins();
            margins.leftMargin = 400;
            margins.rightMargin = 200;
            rpt.PrintOptions.ApplyPageMargins(margins);
        }

        /// <summary>
        /// Generates a Health Summary report in a Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void healthSummary(int pat, string hsType)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Health Summary  " + clsPatient.sPatstat;
            // Unlike the other reports, this path binds the shared clsSystemVariables.dsDataSet
            // rather than the form's own ds.
            GetHealthSummary(pat, hsType);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Generates a Face Sheet report in a Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void faceSheet(int pat)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Face Sheet  " + clsPatient.sPatstat;
            // The face sheet needs only the patient number, which becomes the single argument of
            // its command.
            GetFaceSheet(pat);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Displays browse visits report
        /// </summary>
        /// <remarks></remarks>
        public void browseVisits(int pat, string bo, string nr, string bd, string ed, string prg)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Browse Visits  " + clsPatient.sPatstat;
            // The arguments keep their order in the command. bo, nr, bd, ed and prg become the
            // first five pipe-separated fields, and the patient number comes last.
            GetBrowseVisits(pat, bo, nr, bd, ed, prg);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }

        /// <summary>
        /// Displays intake data using the Crystal Report Viewer
        /// </summary>
        /// <remarks></remarks>
        public void intake(string ir)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Intake  " + clsPatient.sPatstat;
            // Takes the patient from clsPatient.nPatIEN and the intake type from sIntakeType, so
            // both must be current before this call.
            GetIntake(ir);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Displays the print encounter screen using the CrystalReport Viewer
        /// </summary>
        /// <remarks></remarks>
        public void encounterPrint(string rec, string type)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Print Encounter  " + clsPatient.sPatstat;
            // When no single patient is selected, the title falls back to the status text of the
            // group data entry screen.
            if (string.IsNullOrEmpty(clsPatient.sPatstat)) {
               this.Text = "Print Encounter  " + clsGroupDataEntry.sPatStat;
            }
            GetPrintEncounter(rec, type);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }

        /// <summary>
        /// Displays the Group Encounter Print using the CrystalReport Viewer
        /// </summary>
        /// <remarks></remarks>
        public void groupEncounterPrint(string rec, string type)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            // Group encounters cover several patients, so no patient status is added to the title.
            this.Text = "Print Encounter Group";
            GetPrintEncounterGroup(rec, type);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }
        /// <summary>
        /// Displays the Suicide Form report using the CrystalReport Viewer
        /// </summary>
        /// <remarks></remarks>
        public void suicideForm(string rec)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Suicide Form  " + clsPatient.sPatstat;
            GetSuicideForm(rec);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }

        /// <summary>
        /// Displays the Treatment Plan report using the CrystalReport Viewer
        /// </summary>
        /// <remarks></remarks>
        public void treatmentPlan(string type, string rec, string rev)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            this.Text = "Treatment Plan  " + clsPatient.sPatstat;
            // Arguments are reordered: treatmentPlan(type, rec, rev) passes rec first. For
            // example, treatmentPlan("A", "55", "Y") sends "AMHG PRINT TREATMENT PLAN^55|A|Y".
            GetTreatmentPlan(rec, type, rev);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }

        /// <summary>
        /// Displays the Problem List Detail Report using the CrystalReport Viewer
        /// </summary>
        /// <remarks></remarks>
        public void ProblemListDetailDisplay(string type, string rpc)
        {
            setupForm();
            this.Cursor = clsSystemVariables.cuw;
            string title = null ;
            // Only an exact "P" selects the PCC title. Any other value, null included, produces
            // the BH title.
            if (type == "P") {
                title = "PCC Problem List Detail  ";
            } else {
                title = "BH Problem List Detail  ";
            }
            this.Text = title + clsPatient.sPatstat;

            // The caller supplies the complete command string, so this form adds no arguments of
            // its own for problem lists.
            GetProblemList(rpc);
            this.Cursor = clsSystemVariables.cud;
            RemoveMainReportTab();
        }

        private void LoadForm()
        {
        }
        /// <summary>
        /// Gets the health summary report and displays the report using the Crystal Report Viewer
        /// </summary>
        /// <param name="nPat"></param>
        /// <param name="sHsType"></param>
        /// <remarks></remarks>
        private void GetHealthSummary(int nPat, string sHsType)
        {
            // Assigns the cr property itself, not a local, so the displayed report stays reachable
            // through cr after the call.
            cr = new crGenericReport();
            string s;
            string tableToAddTo;
            string outputFile;
            // With nPat 123 and sHsType "B" the command is "AMHG GET HEALTH SUMMARY^123|B". The
            // part before ^ names the server call and the fields after it are split by "|".
            s = "AMHG GET HEALTH SUMMARY^" + nPat + "|" + sHsType;
            tableToAddTo = "Report";
            var ls = clsSystemVariables.sDefaultDirectory;

            DateTime dt = System.DateTime.Now;
            string x = DateTime.Now.ToString();
            // Keeps the text before the first space of the culture-formatted current time, which
            // is the date part when the format puts the date, then a space, then the time. It is
            // then converted with VBDateConvertertoIFM.
            x = ru.VBDateConvertertoIFM(x.Split(' ')[0]);
            // Builds a per-patient, per-user, per-day file name from the patient, the user's Duz
            // and the converted date.
            outputFile = "HealthSummary" + nPat + clsSystemVariables.RemoteSession.User.Duz + x + ".txt";
            try
            {
                // Runs the command through rd.CheckTable with table name "Report". The binding
                // that follows takes its rows from clsSystemVariables.dsDataSet, so this path
                // relies on CheckTable leaving the result there.
                rd.CheckTable(s, tableToAddTo, "Generic", true);
                cr.Database.Tables["Report"].SetDataSource(clsSystemVariables.dsDataSet);
                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {
                // Hands the exception and the exact command string to the shared error handler.
                // The viewer keeps its previous report source.
                ru.GenericError(ex, s);
            }

        }

    

        /// <summary>
        /// Gets the Face Sheet report and displays the report using the Crystal Report Viewer
        /// </summary>
        /// <param name="nPat"></param>
        /// <remarks></remarks>
        private void GetFaceSheet(int nPat)
        {

            // Tables.Clear also drops any tables the typed data set defines, so the "Report" table
            // afterwards comes only from the command result.
            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();
            // Local report that hides the cr property. Only the viewer keeps a reference to it
            // once the method returns.
            crGenericReport cr = new crGenericReport();
            cr.Refresh();
            string rpc = "AMHG GET FACE SHEET^" + nPat;
            string sTableName = "Report";
            var path = clsSystemVariables.sDefaultDirectory;

            DateTime dt = DateTime.Now;
            string x = DateTime.Now.ToString();
            x = ru.VBDateConvertertoIFM(x.Split(' ')[0]);

            string fileName = "FaceSheet" + nPat + clsSystemVariables.RemoteSession.User.Duz + x + ".txt";

            try
            {
                LoadADOTable(rpc, ds, sTableName);

                // The table key must match the name given to LoadADOTable, otherwise the lookup in
                // the report's Database.Tables fails and the catch below runs.
                cr.Database.Tables[sTableName].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }
        }

        /// <summary>
        /// Calls the RPMS gets the correct Intake data. Data is then passed to 
        /// the CrystalReportViewer which displays the data. 
        /// </summary>
        /// <param name="sRec"></param>
        /// <remarks></remarks>
        private void GetIntake(string sRec)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();
            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            // With sIntakeType "I", patient 42 and record "7", the command is "AMHG GET INTAKE
            // DISPLAY^I|42|7".
            string rpc = "AMHG GET INTAKE DISPLAY^" + sIntakeType + "|" + clsPatient.nPatIEN + "|" + sRec;
            string sTableName = "Report";
            var ou = clsSystemVariables.sDefaultDirectory;

            DateTime dt = DateTime.Now;
            string x = DateTime.Now.ToString();
            x = ru.VBDateConvertertoIFM(x.Split(' ')[0]);

            try
            {
                LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables["Report"].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }

        }

        /// <summary>
        /// Displays the browse visits report using the CrystalReport Viewer
        /// </summary>
        /// <param name="nPat"></param>
        /// <param name="sO"></param>
        /// <param name="sN"></param>
        /// <param name="sB"></param>
        /// <param name="sE"></param>
        /// <param name="sP"></param>
        /// <remarks></remarks>
        private void GetBrowseVisits(int nPat, string sO, string sN, string sB, string sE, string sP)
        {
            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();
            crGenericReport cr = new crGenericReport();
            cr.Refresh();
            // The patient goes last here, whereas the face sheet and health summary put it first.
            string rpc = "AMHG GET BROWSE VISITS^" + sO + "|" + sN + "|" + sB + "|" + sE + "|" + sP + "|" + nPat;
            string sTableName = "Report";

            try
            {
                LoadADOTable(rpc, ds, sTableName);

                cr.Database.Tables[sTableName].SetDataSource(ds);
                crvReportGeneric.ReportSource = cr;

            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }
        }

        /// <summary>
        /// Displays the Print Encounter report using the CrystalReport Viewer
        /// </summary>
        /// <param name="sAmh"></param>
        /// <param name="sF"></param>
        /// <remarks></remarks>
        private void GetPrintEncounter(string sAmh, string sF)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();
            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            // Local helper that hides the rd property within this method.
            var rd = new clsRPMSData();


            // sF is appended after the record, for example "AMHG PRINT ENCOUNTER FORM^88|F".
            string rpc = "AMHG PRINT ENCOUNTER FORM^" + sAmh + "|" + sF;
            string sTableName = "Report";

            try
            {
                LoadADOTable(rpc, ds, sTableName);

                cr.Database.Tables[sTableName].SetDataSource(ds);
                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }


        }
        /// <summary>
        /// Displays the Print Encounter Group report using the CrystalViewer
        /// </summary>
        /// <param name="sAmh"></param>
        /// <param name="sF"></param>
        /// <remarks></remarks>
        private void GetPrintEncounterGroup(string sAmh, string sF)
        {
            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();
            // Same argument layout as the single encounter print, but sent to the group form
            // command.
            string rpc = "AMHG PRINT ENC FORM GROUP^" + sAmh + "|" + sF;
            string sTableName = "Report";

            try
            {

                LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables[sTableName].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;


            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }


        }

        /// <summary>
        /// Displays the Suicide Form report using the Crystal Report Viewer
        /// </summary>
        /// <param name="sAmh"></param>
        /// <remarks></remarks>
        private void GetSuicideForm(string sAmh)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();
            // The suicide form takes only the record number as its single argument.
            string rpc = "AMHG PRINT SUICIDE FORM^" + sAmh;
            string sTableName = "Report";

            try
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables[sTableName].Clear();
                }

                LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables[sTableName].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;


            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }


        }

        /// <summary>
        /// Displays the Treatment Plan report using the Crystal Report Viewer
        /// </summary>
        /// <param name="sAmh"></param>
        /// <param name="sType"></param>
        /// <param name="sReviews"></param>
        /// <remarks></remarks>
        private void GetTreatmentPlan(string sAmh, string sType, string sReviews)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            // The argument order follows this method's own parameters, so the record comes first
            // even though treatmentPlan receives the type first.
            string rpc = "AMHG PRINT TREATMENT PLAN^" + sAmh + "|" + sType + "|" + sReviews;
            string sTableName = "Report";

            try
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables[sTableName].Clear();
                }
                LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables[sTableName].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;

            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }


        }
        /// <summary>
        /// Creates and displays to CrystalReportsViewer a report of patients PCC Medications.
        /// </summary>
        /// <param name="nP"></param>
        /// <param name="sB"></param>
        /// <param name="sE"></param>
        /// <remarks></remarks>
        private void GetPCCMedications(int nP, string sB, string sE)
        {
            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            string sTableName = "Report";
            // The date range comes before the patient. With sB "A", sE "B" and nP 9, the command
            // is "AMHG REPORT PCC MEDICATIONS^A|B|9".
            string rpc = "AMHG REPORT PCC MEDICATIONS^" + sB + "|" + sE + "|" + nP;
            try
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables[sTableName].Clear();
                }

                this.LoadADOTable(rpc, ds, sTableName);

                cr.Database.Tables[sTableName].SetDataSource(ds);
                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {

                ru.GenericError(ex, rpc);
            }



        }
        /// <summary>
        /// Creates and displays a report using a CrystalReportsViewer control
        /// </summary>
        /// <param name="nP"></param>
        /// <param name="sB"></param>
        /// <param name="sE"></param>
        /// <param name="sT"></param>
        /// <remarks></remarks>
        private void GetPCCLabs(int nP, string sB, string sE, string sT)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            string sTableName = "Report";
            // Same layout as the medications report with the lab type appended as a fourth field.
            string rpc = "AMHG REPORT PCC LABS^" + sB + "|" + sE + "|" + nP + "|" + sT;

            try
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables[sTableName].Clear();
                }

                this.LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables[sTableName].SetDataSource(ds);
                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {

                ru.GenericError(ex, rpc);
            }

        }


        /// <summary>
        /// Get Patient Appointments
        /// </summary>
        /// <param name="nP"></param>
        /// <param name="sB"></param>
        /// <param name="sE"></param>
        /// <remarks></remarks>
        private void GetPatientAppointments(int nP, string sB, string sE)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();

            string sTableName = "Report";
            // Appointments use the same begin|end|patient layout as the medications report.
            string rpc = "AMHG REPORT PAT APPTS^" + sB + "|" + sE + "|" + nP;

            try
            {
                if (ds.Tables.Contains(sTableName))
                {
                    ds.Tables[sTableName].Clear();
                }

                this.LoadADOTable(rpc, ds, sTableName);
                cr.Database.Tables[sTableName].SetDataSource(ds);
                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {

                ru.GenericError(ex, rpc);
            }
        }
        /// <summary>
        /// Displays the Problem List report using a CrystalReportViewer
        /// </summary>
        /// <param name="rpc"></param>
        /// <remarks></remarks>
        private void GetProblemList(string rpc)
        {

            ds = new dsGenericReport();
            ds.Clear();
            ds.Tables.Clear();

            crGenericReport cr = new crGenericReport();
            cr.Refresh();



            string sTableName = "Report";

            var ls = clsSystemVariables.sDefaultDirectory;

            DateTime dt = System.DateTime.Now;
            // Formats the dt captured above rather than reading the clock again, so the date in
            // the file name matches dt.
            string x = dt.ToString();
            x = ru.VBDateConvertertoIFM(x.Split(' ')[0]);
            // The file name contains a space and, unlike the other file names built in this form,
            // omits the patient.
            string outputFile = "Problem List" + clsSystemVariables.RemoteSession.User.Duz + x + ".txt";

            try
            {
                LoadADOTable(rpc, ds, sTableName);

                DataTable dt1 = ds.Tables[sTableName];

                // Binds the whole data set. The report picks the table whose name matches its
                // "Report" table.
                cr.Database.Tables[sTableName].SetDataSource(ds);

                crvReportGeneric.ReportSource = cr;
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, rpc);
            }
        }

        /// <summary>
        /// Commands to remove parts or all of the report viewer tab header
        /// </summary>
        /// <remarks></remarks>
        private void RemoveMainReportTab()
        {
            // Fixed at false, so only the hiding branch runs. Setting it to true would restore a
            // normal-sized tab strip instead.
            bool showPageHeader = false;
            // The parameter name "crv" in this exception refers to the viewer field.
            if (crvReportGeneric == null) throw new ArgumentNullException("crv");

            // Looks through the viewer's direct child controls for the Crystal page view, matching
            // on the type name without regard to case or culture.
            foreach (var c in crvReportGeneric.Controls)
            {
                if (String.Compare(c.GetType().Name, "PageView", true, CultureInfo.InvariantCulture) == 0)
                {
                    var page = c as PageView;
                    // Assumes the page view's first child is its TabControl. The as-cast yields
                    // null if it is some other control.
                    var tc = page.Controls[0] as TabControl;
                    if (!showPageHeader)
                    {
                        // A 0 by 1 fixed item size with button appearance shrinks the tab strip to
                        // a sliver, so the report page fills nearly the whole viewer.
                        tc.ItemSize = new Size(0, 1);
                        tc.SizeMode = TabSizeMode.Fixed;
                        tc.Appearance = TabAppearance.Buttons;
                    }
                    else
                    {
                        // Restores a visible 67 by 18 tab with standard appearance.
                        tc.ItemSize = new Size(67, 18);
                        tc.SizeMode = TabSizeMode.Normal;
                        tc.Appearance = TabAppearance.Normal;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the result of a command into a Data Table of the data set.
        /// </summary>
        /// <param name="sAMHStr"></param>
        /// <param name="dsDataSet"></param>
        /// <param name="sTable"></param>
        /// <remarks></remarks>
       private void LoadADOTable(string sAMHStr, DataSet dsDataSet, string sTable)
        {
            // Runs the command on the shared remote session under clsSystemVariables.sAppContext
            // and places the result in the table named sTable of the given data set. Every Get
            // method except GetHealthSummary loads its data through this call.
            clsSystemVariables.RemoteSession.TableFromCommand(sAMHStr, dsDataSet, sTable, clsSystemVariables.sAppContext);
        }

    }

}
