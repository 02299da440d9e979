/*
 * Handles part of the visit entry form: it fills one screening row from clsWellness, loads three
 * kinds of historical wellness data into one shared list, runs the intake OK and Cancel buttons,
 * and adds, edits and deletes POV entries in dsm5list. Dialogs such as frmSearch and
 * frmEditListView get their input from static fields (clsSearch, clsEditListView,
 * clsVisitDataEntry) that are set before OpenDialog and read back after it returns. OpenDialog
 * keeps one tracked child in ChildDialog and closes any earlier child first. Each tracked child
 * also gets a FormClosed handler that closes this form when a timeout shutdown is flagged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmVisitDataEntry : Form
    {
        /// <summary>
        /// Copies clsWellness values into the existing row at nIdx, four subitems per screening:
        /// result and comment, then provider IEN and provider name. Alcohol uses subitems 1 to 4,
        /// depression 5 to 8, IPV 9 to 12 and suicide risk 13 to 16. nIdx must be a valid row that
        /// already has at least 17 subitems, or the indexer throws.
        /// </summary>
        private void EditScreening(int nIdx)
        {
            // edit screening
            // expect clsWellness to be set for screening
            ListViewItem lviScreen = lvwScreening.Items[nIdx];
            lviScreen.SubItems[1].Text = clsWellness.sScreeningAlc;
            lviScreen.SubItems[2].Text = clsWellness.sScreeningAlcComment;
            lviScreen.SubItems[5].Text = clsWellness.sScreeningDep;
            lviScreen.SubItems[6].Text = clsWellness.sScreeningDepComment;
            lviScreen.SubItems[9].Text = clsWellness.sScreeningIP;
            lviScreen.SubItems[10].Text = clsWellness.sScreeningIPComment;
            lviScreen.SubItems[3].Text = clsWellness.sScreeningAlcProviderIEN;
            lviScreen.SubItems[4].Text = clsWellness.sScreeningAlcProvider;
            lviScreen.SubItems[7].Text = clsWellness.sScreeningDepProviderIEN;
            lviScreen.SubItems[8].Text = clsWellness.sScreeningDepProvider;
            lviScreen.SubItems[11].Text = clsWellness.sScreeningIPProviderIEN;
            lviScreen.SubItems[12].Text = clsWellness.sScreeningIPProvider;
            lviScreen.SubItems[13].Text = clsWellness.ScreeningSuicideRisk;
            lviScreen.SubItems[14].Text = clsWellness.ScreeningSuicideRiskComment;
            lviScreen.SubItems[15].Text = clsWellness.ScreeningSuicideRiskProviderIEN;
            lviScreen.SubItems[16].Text = clsWellness.ScreeningSuicideRiskProvider;
        }

        /// <summary>
        /// Replaces the contents of lvwWellnessHistorical with education topics for the range and
        /// number given. With sBd "A", sEd "B" and nP 5 the request string is "AMHG GET HISTORICAL
        /// EDU^A|B|5". Any exception, including a missing result table, goes to ru.GenericError
        /// with that string, and the rows added before the failure stay in the list.
        /// </summary>
        private void GetHistoricalEducationTopics(string sBd,string sEd,int nP)
        {
            lvwWellnessHistorical.Items.Clear();
            // These locals are declared outside the row loop, so a column missing from the result
            // table leaves its value at this initial value for every row.
            string bmxieien = "";
            string date = "";
            string edutopic = "";
            string timespent = "";
            string lou = "";
            string cpt = "";
            string sReadiness = null;
            string goal = "";
            string status = "";
            string session = "";
            string prov = "";
            string comment = "";
            string sParams = "AMHG GET HISTORICAL EDU^" + sBd + "|" + sEd + "|" + nP;
            string sRefs = "EducationTopicsHistorical";
            string sInfo = "Generic";
            try
            {
                // The result is read back below under the name passed in sRefs, so the two strings
                // must stay identical.
                rd.CheckTable(sParams,sRefs,sInfo,true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables["EducationTopicsHistorical"];
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns are matched by exact, case-sensitive name, and any column not named
                    // here is ignored.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if(dc.ColumnName == "BMXIEN") { bmxieien = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Date") { date = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "EducationTopic") { edutopic = Convert.ToString(dr[dc]);}
                        else if(dc.ColumnName == "TimeSpent") { timespent = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "LevelOfUnderstanding") { lou = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "CPT") { cpt = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Goal") { goal = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Status") { status = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Session") { session = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Provider") { prov = Convert.ToString(dr[dc]); }
                        else if(dc.ColumnName == "Comment") { comment = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Readiness") { sReadiness = dr[dc.ColumnName].ToString(); }
                    }
                    // Subitem order is not the read order: comment and readiness come before
                    // status, goal, provider, session and CPT. The list's column headers must
                    // follow this order. The item text holds the BMXIEN.
                    ListViewItem lvItem = new ListViewItem(bmxieien);
                    lvItem.SubItems.Add(date);
                    lvItem.SubItems.Add(edutopic);
                    lvItem.SubItems.Add(timespent);
                    lvItem.SubItems.Add(lou);
                    lvItem.SubItems.Add(comment);
                    lvItem.SubItems.Add(sReadiness);
                    lvItem.SubItems.Add(status);
                    lvItem.SubItems.Add(goal);
                    lvItem.SubItems.Add(prov);
                    lvItem.SubItems.Add(session);
                    lvItem.SubItems.Add(cpt);
                    lvwWellnessHistorical.Items.Add(lvItem);
                }
            }
            catch (Exception e) {  ru.GenericError(e,sParams); }
        }

        /// <summary>
        /// Same pattern as the education loader, but it uses the health factor request and table
        /// and clears the same shared list, so whichever loader ran last decides what the list
        /// shows. The subitems keep the read order: date, factor, severity, quantity, provider,
        /// comment.
        /// </summary>
        private void GetHistoricalHealthFactors(string sBd, string sEd, int nP) 
        {
            lvwWellnessHistorical.Items.Clear();
            string bmxieien = "";
            string date = "";
            string healthfactor = "";
            string levelsev = "";
            string quan = "";
            string prov = "";
            string comment = "";
            string sParams = "AMHG GET HISTORICAL HF^" + sBd + "|" + sEd + "|" + nP;
            string sRefs = "HealthFactorsHistorical";
            string sInfo = "Generic";
            try 
            {
                // The table name read on the next line must match sRefs.
                rd.CheckTable(sParams,sRefs,sInfo,true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables["HealthFactorsHistorical"];
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN") { bmxieien = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Date") { date = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "HealthFactor") { healthfactor = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "LevelSeverity") { levelsev = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Quantity") { quan = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Provider") { prov = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Comment") { comment = Convert.ToString(dr[dc]); }
                    }
                    // Seven columns in all: the IEN as item text plus six subitems.
                    ListViewItem lvItem = new ListViewItem(bmxieien);
                    lvItem.SubItems.Add(date);
                    lvItem.SubItems.Add(healthfactor);
                    lvItem.SubItems.Add(levelsev);
                    lvItem.SubItems.Add(quan);
                    lvItem.SubItems.Add(prov);
                    lvItem.SubItems.Add(comment);
                    lvwWellnessHistorical.Items.Add(lvItem);
                }
            }
            catch (Exception e) { ru.GenericError(e,sParams); }
        }

        /// <summary>
        /// Loads screening history into the same shared list. Each of the four screenings (alcohol,
        /// depression, IPV, suicide risk assessment) adds three subitems in the order result,
        /// comment, provider. That gives 14 columns with the IEN and date.
        /// </summary>
        private void GetHistoricalScreening(string sBd, string sEd, int nP)
        {
            lvwWellnessHistorical.Items.Clear();
            string bmxieien = "";
            string date = "";
            string alc = "";
            string alcp = "";
            string alccom = "";
            string dep = "";
            string depp = "";
            string depcom = "";
            string ipv = "";
            string ipvc = "";
            string ipvp = null;
            string sra = "";
            string srac = "";
            string srap = "";
            string sParams = "AMHG GET HISTORICAL SCREENING^" + sBd + "|" + sEd + "|" + nP;
            string sRefs = "ScreeningHistorical";
            string sInfo = "Generic";
            try 
            {
                // The table name read on the next line must match sRefs.
                rd.CheckTable(sParams,sRefs,sInfo,true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables["ScreeningHistorical"];
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN") { bmxieien = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Date") { date = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Alcohol") { alc = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "AlcoholProvider") { alcp = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "AlcoholComment") { alccom = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "Depression") { dep = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "DepressionProvider") { depp = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "DepressionComment") { depcom = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "IPV") { ipv = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "IPVComment") { ipvc = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "IPVProvider") { ipvp = dr[dc].ToString(); }
                        else if (dc.ColumnName == "SRA") { sra = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "SRAComment") { srac = Convert.ToString(dr[dc]); }
                        else if (dc.ColumnName == "SRAProvider") { srap = dr[dc].ToString(); }
                    }
                    // The alcohol and depression provider come after their comments here, even
                    // though they are read before them. The list columns depend on this placement.
                    ListViewItem lvItem = new ListViewItem(bmxieien);
                    lvItem.SubItems.Add(date);
                    lvItem.SubItems.Add(alc);
                    lvItem.SubItems.Add(alccom);
                    lvItem.SubItems.Add(alcp);
                    lvItem.SubItems.Add(dep);
                    lvItem.SubItems.Add(depcom);
                    lvItem.SubItems.Add(depp);
                    lvItem.SubItems.Add(ipv);
                    lvItem.SubItems.Add(ipvc);
                    lvItem.SubItems.Add(ipvp);
                    lvItem.SubItems.Add(sra);
                    lvItem.SubItems.Add(srac);
                    lvItem.SubItems.Add(srap);
                    lvwWellnessHistorical.Items.Add(lvItem);
                }
            }
            catch (Exception e) { ru.GenericError(e,sParams); }
        }

        /// <summary>
        /// Accepts the intake only when the assessment text is not empty. A selected lvwIntake row
        /// sets vd.sIntake; with no selection the original intake is kept.
        /// </summary>
        private void cmdIntakeOK_Click(object sender, EventArgs e)
        {
            if (rtbAssessment.Text == "")
            {
                MessageBox.Show("You must enter an assessment or click Cancel", "Info", MessageBoxButtons.OK);
                return;
            }
            if (lvwIntake.SelectedItems.Count > 0)
            {
                vd.sIntake = lvwIntake.SelectedItems[0].Text;
            }
            else
            {
                if (vd.sIntake != vd.sOriginalIntake)
                {
                    vd.sIntake = vd.sOriginalIntake;
                }
            }
            // Locking the group and both buttons ends the edit; nothing in this handler turns them
            // back on.
            gbIntake.Enabled = false;
            cmdIntakeCancel.Enabled = false;
            cmdIntakeOK.Enabled = false;
        }

        /// <summary>
        /// When the assessment is empty, the handler returns at once and the intake controls stay
        /// enabled.
        /// </summary>
        private void cmdIntakeCancel_Click(object sender, EventArgs e)
        {
            // cancel button
            if (rtbAssessment.Text == "")
            {
                // do nothing 
                return;
            }
            // The match is an exact string comparison, so a change in whitespace alone still
            // triggers the prompt.
            if (rtbAssessment.Text != vd.sOriginalAssessment)
            {
                // Answering No keeps the edited text and leaves the controls enabled; Yes restores
                // both the assessment text and the intake value.
                DialogResult dr = MessageBox.Show("Do you want to revert the intake document back to its original text", "Continue?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
                else //revert back to original text
                {
                    rtbAssessment.Text = vd.sOriginalAssessment;
                    vd.sIntake = vd.sOriginalIntake;
                }
            }
            cmdIntakeOK.Enabled = false;
            cmdIntakeCancel.Enabled = false;
            gbIntake.Enabled = false;
        }

        /// <summary>
        /// Uses the first row of lvwPP as the default provider, with the IEN in the item text and
        /// the name in the second column. An empty lvwPP throws here.
        /// </summary>
        private void tsbCreateInitialIntake_Click(object sender, EventArgs e)
        {
            // get the provider
            sIntakeProviderIEN = lvwPP.Items[0].Text;
            sIntakeProvider = lvwPP.Items[0].SubItems[1].Text;
            frmIntakeProvider frm = new frmIntakeProvider();
            frm.formsetup(sIntakeProviderIEN, sIntakeProvider);
            // The provider from the dialog replaces the default only when the dialog result is OK;
            // otherwise the first lvwPP row is kept.
            if (frm.DialogResult == DialogResult.OK)
            {
                sIntakeProviderIEN = frm.sPPIen;
                sIntakeProvider = frm.sPP;
            }
            // The first space-separated piece of the encounter date-time text goes to
            // ru.VBDateConvertertoIFM. The hour and minute go to ru.VBtoIFMTime, and the two
            // results are joined with a period.
            sIntakeDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(this.dtpEncDt.Value), " ", 1)) + "." + ru.VBtoIFMTime(this.dtpEncDt.Value.Hour, this.dtpEncDt.Value.Minute);
            bInitialIntakeDocument = true;
        }

        /// <summary>
        /// Joins the third column (index 2) of every selected medication row with no separator
        /// between rows and hands the text to ru.DoCopyLvw.
        /// </summary>
        private void tsmCopyLvw_Click(object sender, EventArgs e)
        {
            // copy option
            string sCopy = "";
            string sTmp = "";
            // The early return tests ru.lvw, not the medication list that is iterated below.
            if( ru.lvw.SelectedItems.Count == 0) { return; }
            List<string> blanklines = new List<string>();
            foreach (ListViewItem x in this.lvwBehavioralHealthMedications.SelectedItems)
            {
                string TIU_TXT = x.SubItems[2].Text.ToString();
                //make sure item not empty
                int linelen = x.Text.Length;
                if (linelen > 0) { sTmp = TIU_TXT.Replace("\n\n", " "); }
                sCopy = sCopy + TIU_TXT;
            }
            ru.DoCopyLvw(sCopy);
        }

        /// <summary>
        /// OpenDialog attaches this handler to each tracked child. When a timeout shutdown is
        /// flagged, closing the child closes this form too.
        /// </summary>
        private void aForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // BeginInvoke posts Close to the message queue, so this form closes after the child's
            // own close handling has finished instead of inside it.
            if (clsSystemVariables.bTimeOutShutdown)
            {
                // it's a timeout situation ...
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Clearing the reference after Close means a second call does nothing until OpenDialog
        /// tracks a new child.
        /// </summary>
        public void CloseChildDialog()
        {
            // find the child dialog and close it
            if (ChildDialog != null)
            {
                ChildDialog.Close();
                ChildDialog = null;
            }
        }

        /// <summary>
        /// Public entry point for closing this form's tracked dialog; it only forwards to
        /// CloseChildDialog.
        /// </summary>
        public void CascadedClose()
        {
            CloseChildDialog();
        }

        /// <summary>
        /// Clears the selection in the education topic and health factor lists. Edit and delete are
        /// disabled only when the screening list has rows; otherwise their state is left as it was.
        /// </summary>
        private void lvwWellnessHistorical_Click(object sender, EventArgs e)
        {
            // clear both items in edu cess and health factors
            foreach (ListViewItem x in lvwEducationTopics.Items)
            {
                x.Selected = false;
            }
            foreach (ListViewItem x in lvwHealthFactors.Items)
            {
                x.Selected = false;
            }
            // disable buttons if screening data exists
            if(lvwScreening.Items.Count > 0) 
            { 
                tsbWellnessEdit.Enabled = false;
                tsbWellnessDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Edit and delete stay enabled only while a screening row is selected.
        /// </summary>
        private void lvwScreening_Click(object sender, EventArgs e)
        {
            // enable toolbars
            if (lvwScreening.SelectedItems.Count == 0)
            {
                tsbWellnessEdit.Enabled = false;
                tsbWellnessDelete.Enabled = false;
            }
            else
            {
                tsbWellnessEdit.Enabled = true;
                tsbWellnessDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the form modelessly, owned by this one. It is not stored in ChildDialog, so
        /// CloseChildDialog never closes it.
        /// </summary>
        public void Open(Form aForm)
        {
            aForm.Show(this);
        }

        /// <summary>
        /// Closes any earlier child, tracks the new one and attaches the timeout handler. It then
        /// shows the dialog modally and returns its result after it closes.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }

        /// <summary>
        /// Opens the GAF scales page from the install directory through clsWeb.LoadBrowser.
        /// </summary>
        private void llblGAFScaleType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            clsWeb oWeb = new clsWeb();
            oWeb.LoadBrowser("GAF Scales.htm", clsSystemVariables.sInstallDirectory);
        }

        /// <summary>
        /// frmSearch reads its setup from these static clsSearch fields, so all of them must be set
        /// before OpenDialog. bSingle false allows several selections, and the search date comes
        /// from the encounter date.
        /// </summary>
        private void dsm5add_Click(object sender, EventArgs e)
        {
            clsSearch.bSingle = false;
            clsSearch.nFile = 9.0020122e+6;
            clsSearch.sIndex = "BAA*C";
            clsSearch.nField1 = .01;
            clsSearch.nField2 = .02;
            clsSearch.sSearchListViewHeader1 = "POV";
            clsSearch.nSearchListViewHeader1Width = 75;
            clsSearch.sSearchListViewHeader2 = "Narrative";
            clsSearch.nSearchListViewHeader2Width = 250;
            clsSearch.sMostRecentlyUsedFlag = "P";
            clsSearch.sSearchMScreen = "";
            clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(this.dtpEncDt.Value), " ", 1));
            clsSearch.sPatientRelated = "";
            clsSearch.nEntry = clsPatient.nPatIEN;
            clsSearch.sSearchTitle = "POV";

            OpenDialog(new frmSearch());
            clsSearch.sSearchDate = ""; // reset since used in several places
            if (clsSearch.bItemSelected)
            {
                //need to add this to the POV list AND NOT Duplicate an item
                foreach (string sInfo in clsSearch.sSearchItemSelectedArray)
                {
                    // The flag is reset for each selected entry, so one duplicate does not block
                    // the entries after it.
                    var bExistsAlready = false;
                    // break, not continue: the first empty entry ends the loop, and no later
                    // entries are added.
                    if (String.IsNullOrEmpty(sInfo))
                        break;
                    // Each selected entry is IEN, code and narrative separated by tildes.
                    var sIEN = M.Piece(sInfo, "~", 1);
                    var sCode = M.Piece(sInfo, "~", 2);
                    var sNarrative = M.Piece(sInfo, "~", 3);

                    // Duplicates are matched on the IEN only; the same POV with another
                    // narrative is still skipped.
                    foreach (ListViewItem x in dsm5list.Items)
                    {
                        if (x.Text == sIEN)
                            bExistsAlready = true;
                    }
                    // For an entry "45~C1~Text" with no row whose text is "45", a row is added
                    // with item text 45, code C1 and narrative Text.
                    if (!bExistsAlready)
                    {
                        ListViewItem lvi = new ListViewItem(sIEN);
                        lvi.SubItems.Add(sCode);
                        lvi.SubItems.Add(sNarrative);
                        dsm5list.Items.Add(lvi);
                    }
            }
            }
        }

        /// <summary>
        /// Double-clicking does nothing in View mode; otherwise it opens the same edit as the edit
        /// button.
        /// </summary>
        private void dsm5list_DoubleClick(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View") { return; }
            EditDSMV();
        }

        private void dsm5list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clsSystemVariables.DataMode == "View") { return; }
            // The button is never disabled again here, so it can stay enabled with nothing
            // selected; EditDSMV then returns without doing anything.
            dsm5edit.Enabled = true;       
        }

        private void dsm5edit_Click(object sender, EventArgs e)
        {
            // double-click/click works the same way
            if (clsSystemVariables.DataMode == "View") { return; }
            EditDSMV();
        }

        /// <summary>
        /// Edits the first selected row only, and returns when no row is selected.
        /// </summary>
        private void EditDSMV()
        {
            if (dsm5list.SelectedItems.Count == 0)
                return;

            clsEditListView.sListViewCaller = "DSMV";
            // The code is read from the second column and the narrative from the third, as add
            // puts the IEN in the item text, the code second and the narrative third;
            // these fields must match what the edit dialog expects for DSMV.
            clsVisitDataEntry.DSMVCode = dsm5list.SelectedItems[0].SubItems[1].Text;
            clsVisitDataEntry.DSMVNarrative = dsm5list.SelectedItems[0].SubItems[2].Text;
            clsEditListView.sGroupBox = "Edit POV";
            clsEditListView.sLabel1 = "POV";
            clsEditListView.sLabel2 = "Narrative";
            clsEditListView.sTitle = "Edit POV";
            // bOK is reset before the dialog opens, so a true value left from an earlier edit
            // cannot apply this one.
            clsEditListView.bOK = false;
            OpenDialog(new frmEditListView());
            if (clsEditListView.bOK) //user updated with description                
            {
                // Only the narrative is written back; the IEN and the code in the row stay
                // unchanged.
                dsm5list.SelectedItems[0].SubItems[2].Text = clsVisitDataEntry.DSMVNarrative;
            }
        }

        /// <summary>
        /// Deletes only the first selected POV.
        /// </summary>
        private void dsm5delete_Click(object sender, EventArgs e)
        {
            if (dsm5list.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select a POV", "Required", MessageBoxButtons.OK);
                return;
            }
            DialogResult nResult = ru.ConfirmDelete();
            // Only an explicit No cancels; any other result from ru.ConfirmDelete goes on to
            // remove the row.
            if (nResult == System.Windows.Forms.DialogResult.No) { return; }
            dsm5list.SelectedItems[0].Remove();
        }
    }
}
