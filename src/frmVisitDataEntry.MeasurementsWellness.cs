/*
 * Handles the measurement, signature, intake and wellness parts of the visit entry form, and
 * shares state through static fields on clsWellness, clsElectronicSignature, clsPatient,
 * clsVisitDataEntry and clsSystemVariables. Server requests go through rd.CheckTable, and the code
 * then reads the reply rows from the shared dataset table named in that request. Selecting a
 * wellness tree node sets clsWellness.sWellnessOn, and the Add, Edit and Delete toolbar handlers
 * branch on that value. The edit handlers copy a list row into clsWellness fields, open a dialog,
 * and write the same fields back into the row at the saved index. CheckEsig has to run before
 * ChkPCCVisitExists, because only CheckEsig assigns bOKtoPCC.
 */
#pragma warning disable 1591
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GalvoZa.BMXNet;
#endregion

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmVisitDataEntry : Form
    {
        #region Measurements
        /// <summary>
        /// Checks the value typed for the measurement type in the first row of lvwMeasurementType.
        /// GAD2 and GAD7 values are checked for range first, and every nonblank value is then sent
        /// to the server. A bad value is cleared and the user is told why. The handler does not
        /// cancel the focus change, since its argument is a plain EventArgs. Other measurement
        /// types skip the local checks and go straight to the server check.
        /// </summary>
        private void txtMeasruementValue_Validating(object sender, EventArgs e)
        {
            // method used to validate a measurement value when entering it
            // initially validation only GAD-2 and GAD-7
            if (lvwMeasurementType.Items.Count == 0) return;
            // The raw text is used in the server request, so a value such as "3.0" is sent as
            // typed, not as the parsed number.
            string sMeasurement = txtMeasruementValue.Text;
            // The type code comes from subitem 1 of the first row only. Any other rows in
            // lvwMeasurementType are ignored.
            string sType = lvwMeasurementType.Items[0].SubItems[1].Text;
            // The message buffer has a fixed 20 slots. Slot 0 holds the heading, slot 1 a blank
            // line, and each reply row fills one slot after that. Slots that stay unfilled are
            // left null.
            string[] sArray = new string[20];
            int n = 0;
            // A blank value is accepted without any local or server check, so the user can clear
            // the field and leave it.
            if (string.IsNullOrEmpty(sMeasurement))
            {
                // if measurement is blank, just leave
                return;
            }
            // GAD-2 accepts 0 to 6 inclusive. For example, "7" parses to 7.0, fails the > 6 test,
            // shows the message and is cleared. "2.5" passes every local test because the value is
            // parsed as a double.
            if (sType == "GAD2")
            {
                double dMeasurement;
                // TryParse uses the current culture, so "abc" fails here, and in a comma-decimal
                // culture a comma may be taken as the decimal mark.
                bool bValidate = double.TryParse(sMeasurement, out dMeasurement);
                if (bValidate == false)
                {
                    // non-numeric value entered
                    MessageBox.Show("Enter a GAD-2 total score.  The range is 0 to 6.  A score of 3 or higher is a positive screening and referral or further assessment is needed.", "Invalid", MessageBoxButtons.OK);
                    // Clearing the text stops the rejected value from reaching the server check
                    // below, and the return ends the handler.
                    txtMeasruementValue.Text = "";
                    return;
                }
                else if (bValidate == true && dMeasurement < 0)
                {
                    // invalid numeric value entered
                    MessageBox.Show("Enter a GAD-2 total score.  The range is 0 to 6.  A score of 3 or higher is a positive screening and referral or further assessment is needed.", "Invalid", MessageBoxButtons.OK);
                    txtMeasruementValue.Text = "";
                    return;
                }
                else if (bValidate == true && dMeasurement > 6)
                {
                    // invalid numeric value entered
                    MessageBox.Show("Enter a GAD-2 total score.  The range is 0 to 6.  A score of 3 or higher is a positive screening and referral or further assessment is needed.", "Invalid", MessageBoxButtons.OK);
                    txtMeasruementValue.Text = "";
                    return;
                }
            }
            // GAD-7 accepts 0 to 21 inclusive. For example, "-1" fails the < 0 test and "22" fails
            // the > 21 test. Both show the same message and are cleared.
            if (sType == "GAD7")
            {
                double dMeasurement;
                bool bValidate = double.TryParse(sMeasurement, out dMeasurement);
                if (bValidate == false)
                {
                    // non-numeric value entered
                    MessageBox.Show("Enter a GAD-7 total score.  The range is 0 to 21.  Scores of 5, 10, and 15 represent cut-points for mild, moderate, and severe anxiety symptoms.   A score of 10 or more is the recommended cut-point when screening for an anxiety disorder and will alert the screener that further evaluation is required.", "Invalid", MessageBoxButtons.OK);
                    txtMeasruementValue.Text = "";
                    return;
                }
                else if (bValidate == true && dMeasurement < 0)
                {
                    // invalid numeric value entered
                    MessageBox.Show("Enter a GAD-7 total score.  The range is 0 to 21.  Scores of 5, 10, and 15 represent cut-points for mild, moderate, and severe anxiety symptoms.   A score of 10 or more is the recommended cut-point when screening for an anxiety disorder and will alert the screener that further evaluation is required.", "Invalid", MessageBoxButtons.OK);
                    txtMeasruementValue.Text = "";
                    return;
                }
                else if (bValidate == true && dMeasurement > 21)
                {
                    // invalid numeric value entered
                    MessageBox.Show("Enter a GAD-7 total score.  The range is 0 to 21.  Scores of 5, 10, and 15 represent cut-points for mild, moderate, and severe anxiety symptoms.   A score of 10 or more is the recommended cut-point when screening for an anxiety disorder and will alert the screener that further evaluation is required.", "Invalid", MessageBoxButtons.OK);
                    txtMeasruementValue.Text = "";
                    return;
                }
            }
            // Measurement value is valid, so keep working
            string sParam = "AMHG VALIDATE MEASUREMENT^" + sType + "|" + sMeasurement;
            // The reply lands in the dataset table named by sTarget, so the same name must be used
            // to read it back below.
            string sTable = "Generic";
            string sTarget = "ValidateMeasurement";
            try
            {
                // The request string puts the type and the value after the "^", separated by "|".
                // For example, a GAD7 score of 12 gives "AMHG VALIDATE MEASUREMENT^GAD7|12".
                rd.CheckTable(sParam, sTarget, sTable, true);

                // The reply is read from the shared dataset by table name, not from a return value
                // of the request call.
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sTarget];
                // An empty reply means the server raised no objection, and the typed value is
                // kept.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // Any reply row means the value is rejected. The heading and a blank line take
                // slots 0 and 1 before the reply text is added.
                sArray[n] = " Measurement Value for Type " + sType + " is Invalid";
                n += 1;
                sArray[n] = " ";
                n += 1;
                // Only the column named "Validate" is copied, and each row adds one line to the
                // message. For example, two rows leave n at 4.
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "Validate")
                        {
                            sArray[n] = Convert.ToString(dr[dc]);
                            n += 1;
                        }
                    }
                }
                // The whole array, including its unused null slots, is passed to
                // ru.CreateMessageBoxOKFromArray.
                ru.CreateMessageBoxOKFromArray(sArray);
                // The value is cleared and the box is selected again, so the user re-enters the
                // score right away.
                txtMeasruementValue.Text = "";
                txtMeasruementValue.Select();
            }
            catch (Exception oErr)
            {
                // Any exception from the request or from reading the table is passed to
                // ru.GenericError together with the request string.
                ru.GenericError(oErr, sParam);
            }
        }

        /// <summary>
        /// Rebuilds the measurement list for the date range picked in the two pickers.
        /// </summary>
        private void cmdDisplay_Click(object sender, EventArgs e)
        {
            // display the measurements
            System.ComponentModel.DateTimeConverter c = new DateTimeConverter();
            // Only the date part, the first space-separated piece of the converted string, is kept
            // before it is converted to the server's date format. The conversion therefore depends
            // on the culture's date string putting the date before the first space. The
            // converter gives yyyy-MM-dd under the invariant culture (Mono's default), so the
            // dates go through Convert.ToString, as in cmdGraph_Click.
            string strDate = Convert.ToString(dtpMeasStartDate.Value);
            // The same two steps are applied to the end date below, so both ends of the range go
            // to the server in the same format.
            strDate = ru.GetPiece(strDate, " ", 1);
            strDate = ru.VBDateConvertertoIFM(strDate);
            string varDate = Convert.ToString(dtpMeasEndDate.Value);
            varDate = ru.GetPiece(varDate, " ", 1);
            varDate = ru.VBDateConvertertoIFM(varDate);
            // The old rows are removed before GetMeasurementView runs, so results from an earlier
            // range are not mixed in.
            lvwMeasurementView.Items.Clear();
            // The query is limited to the current patient held in clsPatient.nPatIEN.
            GetMeasurementView(strDate, varDate, clsPatient.nPatIEN);
        }
        #endregion
        /// <summary>
        /// Asks the user to sign the record sAmhRec, then checks the reply from es.CheckESig to
        /// decide whether to pass the visit on. The signature fields on clsElectronicSignature are
        /// shared state, so they are reset at the start. The clearing at the end runs only on paths
        /// that do not return early.
        /// </summary>
        private void DoESig(string sAmhRec)
        {
            string sReturn = "";
            // start Electronic Signature code
            // clear Esig variable
            clsElectronicSignature.sElectronicSignature = "";
            // The encounter field is set before es.AskForEsig, so it holds the record being signed
            // when that prompt runs.
            clsElectronicSignature.sElectronicSignatureEncounter = sAmhRec;
            // Success is judged only by whether sElectronicSignature is nonempty after this call
            // returns.
            es.AskForEsig();
            // check if patient has valid electronic signature
            if (string.IsNullOrEmpty(clsElectronicSignature.sElectronicSignature))
            {
                // did not put in a valid electronic signature
                MessageBox.Show("You did not Electronically Sign the note", "Message", MessageBoxButtons.OK);
                // Returning here leaves sElectronicSignatureEncounter set to sAmhRec, because the
                // reset at the end of the method is skipped.
                return;
            }

            // The result is stored in the shared bIsSigned flag as well as tested here. When it is
            // false, the code skips straight to the final reset.
            clsElectronicSignature.bIsSigned = es.Sign(sAmhRec, clsElectronicSignature.sElectronicSignature);
            if (clsElectronicSignature.bIsSigned)
            {
                // note is electronically signed, now check if the note is authorized/cosigned/resigned/etc.
                sReturn = es.CheckESig(sAmhRec);

                // if the note has been signed and authorized then pass the visit info to PCC

                if (ru.GetPiece(sReturn, "~", 2) == "1")
                {

                    // skip this if dealing with no show appointment
                    if (bNoShow)
                    {
                        // For a no-show appointment, the note is signed but no visit is created or
                        // looked up.
                        return;
                    }

                    // create pcc visit
                    if (clsElectronicSignature.bPCCVisitExists)
                    {
                        // When a visit already exists, it is created with an empty second
                        // argument. Otherwise GetPCCVisit is called.
                        pc.CreateVisit(sAmhRec, "");
                    }
                    else
                    {
                        // This branch runs only when bPCCVisitExists is false.
                        GetPCCVisit();
                    }
                }
                else
                {
                    // When the authorization check fails, the third "~" field of the reply is
                    // shown as the message.
                    string sMsg = ru.GetPiece(sReturn, "~", 3);
                    MessageBox.Show(sMsg, "Message", MessageBoxButtons.OK);
                    return;
                }
            }
            // clear Esig variable
            clsElectronicSignature.sElectronicSignature = "";
            // Both shared fields are emptied so that a later signing starts with no leftover
            // signature or record.
            clsElectronicSignature.sElectronicSignatureEncounter = "";
        }

        /// <summary>
        /// Returns true when the first "~" field of the es.CheckESig reply is "1". Otherwise it
        /// shows the third field to the user, sets bOKtoPCC from the second field, and returns
        /// false. A true result leaves bOKtoPCC as it was.
        /// </summary>
        private bool CheckEsig(string sAmhRec)
        {
            // The reply is one "~"-separated string, and the code reads fields 1, 2 and 3.
            string sReturn = es.CheckESig(sAmhRec);
            string strValidNote = null;
            string strMessage = "";

            // Field 1 equal to "1" is the only case that returns true.
            if (ru.GetPiece(sReturn, "~", 1) == "1")
            {
                // note has been signed and authorized, so pass visit to PCC
                return true;
            }
            else
            {
                // note has not been signed and/or authorized, so write risk message
                strValidNote = ru.GetPiece(sReturn, "~", 2);
                // The message is shown on every false result, even when field 2 still allows
                // passing the visit on.
                strMessage = ru.GetPiece(sReturn, "~", 3);
                MessageBox.Show(strMessage, "Message", MessageBoxButtons.OK);
                // bOKtoPCC is set only here. ChkPCCVisitExists reads it later to decide whether to
                // call GetPCCVisit.
                if (strValidNote == "1")
                {
                    bOKtoPCC = true;
                }
                else
                {
                    bOKtoPCC = false;
                }
                // A false return does not by itself stop the visit from being passed on. That
                // depends on bOKtoPCC.
                return false;


            }
        }

        /// <summary>
        /// Passes the visit on after a signature check. It creates the visit when one exists, or
        /// calls GetPCCVisit only when bOKtoPCC allows it. Call it after CheckEsig, which sets
        /// bOKtoPCC.
        /// </summary>
        private void ChkPCCVisitExists(string sAmhRec)
        {
            // skip this if dealing with no show appointment
            if (bNoShow)
            {
                return;
            }

            // create pcc visit
            if (clsElectronicSignature.bPCCVisitExists)
            {
                // An existing visit is created regardless of bOKtoPCC, so the flag only controls
                // the GetPCCVisit path.
                pc.CreateVisit(sAmhRec, "");
            }
            else if (bOKtoPCC)
            {
                // When bOKtoPCC is false, this method does nothing beyond the no-show check.
                GetPCCVisit();
            }
        }
        /// <summary>
        /// Opens the compiled help file found through ru.GetInstallPath at topic id "104".
        /// </summary>
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // HelpNavigator.TopicId makes the last argument a numeric topic id, not a keyword.
            Help.ShowHelp(this, ru.GetInstallPath("RPMS_Behavioral_Health_System_4.0.chm"), HelpNavigator.TopicId, "104");
        }

        #region Intake

        /// <summary>
        /// Loads the intake records for the request values sB, sE and nP into lvwIntake. Each reply
        /// row becomes one list item whose subitems follow the column order set by
        /// LoadIntakeColumnHeader.
        /// </summary>
        private void GetIntakeData(string sB, string sE, int nP)
        {
            // retrieve the Behavioral Health Intake
            string sBMXIEN = "";
            string sSortDate = "";
            string sDist = "";
            string sProgram = "";
            string sProvider = "";
            string sVisitIEN = "";
            string sVisit = "";
            string sVisitPrimaryProvider = "";
            // The list is emptied first, so a failed request leaves it empty rather than showing
            // stale rows.
            lvwIntake.Items.Clear();

            // The three values are joined with "|" after the "^". For example, sB "A", sE "B" and
            // nP 5 give "AMHG GET INTAKE^A|B|5".
            string sParam = "AMHG GET INTAKE^" + sB + "|" + sE + "|" + nP;
            string sCall = "GetIntake";
            string sLookup = "Generic";
            try
            {
                // The reply lands in the dataset table named by sCall and is read back from there
                // by that name.
                rd.CheckTable(sParam, sCall, sLookup, true);
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sCall];

                // An empty reply adds no rows and never creates the column headers.
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns are matched by name, so their order in the reply does not matter.
                    // Columns with other names are ignored.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sBMXIEN = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "SortDate")
                        {
                            sSortDate = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "Date")
                        {
                            sDist = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "Program")
                        {
                            sProgram = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "InitialProvider")
                        {
                            sProvider = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "VisitIEN")
                        {
                            sVisitIEN = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "Visit")
                        {
                            sVisit = Convert.ToString(dr[dc]);
                        }
                        else if (dc.ColumnName == "PrimaryProvider")
                        {
                            sVisitPrimaryProvider = Convert.ToString(dr[dc]);
                        }
                    }
                    // The item text is the record id, and the seven subitems follow in the same
                    // order as the headers added in LoadIntakeColumnHeader.
                    ListViewItem lit = new ListViewItem(sBMXIEN);
                    lit.SubItems.Add(sSortDate);
                    lit.SubItems.Add(sDist);
                    lit.SubItems.Add(sProgram);
                    lit.SubItems.Add(sProvider);
                    lit.SubItems.Add(sVisitIEN);
                    lit.SubItems.Add(sVisit);
                    lit.SubItems.Add(sVisitPrimaryProvider);

                    lvwIntake.Items.Add(lit);

                    // This is called once per row, but the header method adds columns only when
                    // none exist yet, so only the first call has an effect.
                    LoadIntakeColumnHeader();
                }
            }
            catch (Exception oErr)
            {
                ru.GenericError(oErr, sParam);
            }
        }

        /// <summary>
        /// Adds the eight intake columns, but only when the list has none yet, so repeated calls
        /// are harmless.
        /// </summary>
        private void LoadIntakeColumnHeader()
        {
            // Because of this guard, the Clear call below only ever runs on a list that is already
            // empty.
            if (lvwIntake.Columns.Count == 0)
            {
                this.lvwIntake.Columns.Clear();
                // Columns with width 0 (BMXIEN, Sort Date and Visit IEN) are hidden but keep their
                // subitem positions, so the visible columns stay lined up with the data.
                this.lvwIntake.Columns.Add("BMXIEN", 0, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Sort Date", 0, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Date Established", 125, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Program", 150, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Initial Provider", 150, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Visit IEN", 0);
                this.lvwIntake.Columns.Add("Visits", 75, HorizontalAlignment.Left);
                this.lvwIntake.Columns.Add("Primary Provider", 200, HorizontalAlignment.Left);
            }
        }
        #endregion

        #region Wellness
        /// <summary>
        /// Shows the wellness panel for the tree node the user picks, matched by the node's text.
        /// It sets clsWellness.sWellnessOn, which the toolbar Add, Edit and Delete handlers branch
        /// on. For every category except Summary, it loads two years of history for the patient
        /// and, when not adding, the data for the current record. Node text that matches no branch
        /// changes only the toolbar state set at the top.
        /// </summary>
        private void tvwWellness_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // display wellness based on user selection
            TreeNode tnSelected = e.Node;
            // Edit and Delete start disabled each time, since DeselectWellness below leaves
            // nothing selected.
            tsbWellnessDelete.Enabled = false;
            tsbWellnessEdit.Enabled = false;
            string sBeginDate = "";
            string sEndDate = "";
            // set date fields as previous 2 years
            sBeginDate = ru.VBDateConvertertoIFM(ru.GetPiece(DateTime.Now.Date.AddYears(-2).ToString(), " ", 1));
            sEndDate = ru.VBDateConvertertoIFM(ru.GetPiece(DateTime.Now.Date.ToString(), " ", 1));
            // The default edit icon is set here. The Screening branch may replace it with the add
            // icon.
            tsbWellnessEdit.Image = Properties.Resources.EditInformationHS;
            if (tnSelected.Text == "Patient Education")
            {
                // "Edu" routes the toolbar handlers to the education list and dialog.
                clsWellness.sWellnessOn = "Edu";
                gbWellnessHistorical.Visible = true;
                gbWellnessHistorical.Text = "Patient Education History";
                // Every category except Summary uses the same fixed history panel size, docked at
                // the top above the data entry panel.
                gbWellnessHistorical.Size = new Size(836, 188);
                gbWellnessHistorical.Dock = DockStyle.Top;
                tsWellness.Visible = true;
                tsbWellnessAdd.Visible = true;
                tsbWellnessDelete.Visible = true;
                tsbWellnessEdit.Text = "Edit";
                toolStripSeparator2.Visible = true;
                toolStripSeparator3.Visible = true;
                toolStripSeparator4.Visible = true;
                gbWellnessDataEntry.Visible = true;
                gbWellnessDataEntry.Text = "Patient Education Data Entry";
                gbWellnessDataEntry.Dock = DockStyle.Bottom;
                lvwEducationTopics.Visible = true;
                lvwHealthFactors.Visible = false;
                lvwScreening.Visible = false;
                // Headers are set before the history and record loads fill the list.
                LoadEducationTopicColumnHeaders();

                // History always uses the two-year range computed above.
                GetHistoricalEducationTopics(sBeginDate, sEndDate, clsPatient.nPatIEN);
                // In Add mode there is no saved record yet, so only the history is loaded.
                if (clsSystemVariables.DataMode != "Add")
                {
                    GetEducationTopics(clsVisitDataEntry.sAmhRec);
                }
                // Clearing the selection keeps Edit and Delete consistent with the disabled
                // buttons set above.
                DeselectWellness(lvwEducationTopics);
            }
            else if (tnSelected.Text == "Health Factors")
            {
                // "HF" routes the toolbar handlers to the health factor list and dialog.
                clsWellness.sWellnessOn = "HF";
                // load health factor data
                gbWellnessHistorical.Visible = true;
                gbWellnessHistorical.Text = "Health Factor History";
                gbWellnessHistorical.Size = new Size(836, 188);
                gbWellnessHistorical.Dock = DockStyle.Top;
                gbWellnessDataEntry.Visible = true;
                gbWellnessDataEntry.Text = "Health Factor Data Entry";
                tsWellness.Visible = true;
                tsbWellnessAdd.Visible = true;
                tsbWellnessDelete.Visible = true;
                tsbWellnessEdit.Text = "Edit";
                toolStripSeparator2.Visible = true;
                toolStripSeparator3.Visible = true;
                toolStripSeparator4.Visible = true;
                lvwHealthFactors.Visible = true;
                lvwEducationTopics.Visible = false;
                lvwScreening.Visible = false;
                // As with education, the headers are added before either load.
                LoadHealthFactorColumnHeaders();
                // Health factors use the same two-year history window and patient as education.
                GetHistoricalHealthFactors(sBeginDate, sEndDate, clsPatient.nPatIEN);
                if (clsSystemVariables.DataMode != "Add")
                {
                    GetHealthFactors(clsVisitDataEntry.sAmhRec);
                }
                // Any selection left from before is cleared for the health factor list.
                DeselectWellness(lvwHealthFactors);
            }
            else if (tnSelected.Text == "Screening")
            {
                // show screening data
                clsWellness.sWellnessOn = "Scr";
                // In this branch the Edit button does double duty as Add, Edit or View, so the
                // Delete button and the separators are hidden further down.
                gbWellnessHistorical.Visible = true;
                gbWellnessHistorical.Text = "Screening History";
                gbWellnessHistorical.Size = new Size(836, 188);
                gbWellnessHistorical.Dock = DockStyle.Top;
                gbWellnessDataEntry.Visible = true;
                gbWellnessDataEntry.Text = "Screening Data Entry";
                tsWellness.Visible = true;
                // In this branch the Edit button is enabled, unlike the other categories, because
                // screening always goes through that button.
                tsbWellnessEdit.Visible = true;
                tsbWellnessEdit.Enabled = true;
                // Screening add mode depends on whether or not screening exists
                // here so check current mode
                if (clsSystemVariables.DataMode == "Add")
                {
                    // The Add and Edit data modes both hide the separate Add button, so screening
                    // is only reached through the Edit button.
                    clsWellness.bAddMode = true;
                    clsWellness.bEditMode = false;
                    clsWellness.bViewMode = false;
                    tsbWellnessAdd.Visible = false;
                }
                if (clsSystemVariables.DataMode == "Edit")
                {
                    clsWellness.bAddMode = false;
                    clsWellness.bEditMode = true;
                    clsWellness.bViewMode = false;
                    tsbWellnessAdd.Visible = false;
                }
                // In View mode the button text becomes "View", and tsbWellnessEdit_Click then
                // opens the dialog read-only.
                if (clsSystemVariables.DataMode == "View")
                {
                    clsWellness.bViewMode = true;
                    clsWellness.bAddMode = false;
                    clsWellness.bEditMode = false;
                    tsbWellnessEdit.Text = "View";
                }
                // This check comes after the data mode checks, so when bEHRCreated is true it
                // overrides them with view mode and disabled buttons.
                if (clsVisitDataEntry.bEHRCreated)
                {
                    clsWellness.bViewMode = true;
                    clsWellness.bAddMode = false;
                    clsWellness.bEditMode = false;
                    tsbWellnessAdd.Enabled = false;
                    tsbWellnessEdit.Enabled = false;
                    tsbWellnessEdit.Text = "View";
                }
                // Screening has no delete path in tsbWellnessDelete_Click, so its Delete button is
                // hidden.
                tsbWellnessDelete.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                tsWellness.Visible = true;
                lvwHealthFactors.Visible = false;
                lvwEducationTopics.Visible = false;
                lvwScreening.Visible = true;
                // The list keeps its rows between selections, so the count checked below reflects
                // any screening added earlier on this form.
                LoadScreeningColumnHeaders();

                // The screening history also uses the two-year range computed above.
                GetHistoricalScreening(sBeginDate, sEndDate, clsPatient.nPatIEN);
                if (clsSystemVariables.DataMode != "Add")
                {
                    // When bWellnessLoaded is true, the record's screening is not fetched again,
                    // so rows already in lvwScreening are kept.
                    if (!bWellnessLoaded)
                    {
                        GetScreening(clsVisitDataEntry.sAmhRec);
                    }
                }

                // change button to indicate add or edit if there was already saved screening
                // document
                if (lvwScreening.Items.Count == 0)
                {
                    // An empty list turns the button into "Add" with the add icon, unless in View
                    // mode. This runs after the bEHRCreated check, so the text can change again
                    // here while the button stays disabled.
                    if (clsSystemVariables.DataMode != "View")
                    {
                        tsbWellnessEdit.Text = "Add";
                        tsbWellnessEdit.Image = Properties.Resources.letnum_plusminus_002;
                    }
                }
                else
                {
                    if (clsSystemVariables.DataMode != "View")
                    {
                        tsbWellnessEdit.Text = "Edit";
                        tsbWellnessEdit.Image = Properties.Resources.EditInformationHS;
                    }
                }

                // The screening selection is cleared in the same way as for the other categories.
                DeselectWellness(lvwScreening);
            }
            else if (tnSelected.Text == "Summary")
            {
                // The summary is read-only, so the toolbar and the entry panel are hidden and the
                // history panel fills the area.
                tsWellness.Visible = false;
                gbWellnessDataEntry.Visible = false;
                gbWellnessHistorical.Visible = true;
                // Fill docking lets the summary take the whole panel, which differs from the top
                // docking used by the other three categories.
                gbWellnessHistorical.Dock = DockStyle.Fill;
                gbWellnessHistorical.Text = "Wellness Summary";
                // Unlike the other categories, the summary uses the shared clsSystemVariables date
                // range, not the two-year window.
                LoadWellnessColumnHeaders();
                // load wellness data
                GetBHWellness(clsSystemVariables.sDateRangeBegin, clsSystemVariables.sDateRangeEnd, clsPatient.nPatIEN);
            }
        }

        /// <summary>
        /// Clears the selection on every item in the given list, so Edit and Delete act only on a
        /// row the user picks afterwards.
        /// </summary>
        private void DeselectWellness(ListView lv)
        {
            // method to deselect items in wellness listview when user changes
            foreach (ListViewItem lvi in lv.Items)
            {
                // Only selected items are changed, which leaves the rest of the list as it is.
                if (lvi.Selected)
                {
                    lvi.Selected = false;
                }
            }
        }
        /// <summary>
        /// Hides the whole wellness toolbar in View mode. In any other mode, nothing here changes.
        /// </summary>
        private void CheckWellnessMode()
        {
            // Only the exact text "View" triggers this, which is the same check used for data
            // modes elsewhere in this form.
            if (clsSystemVariables.DataMode == "View")
            {
                // disable all add/update controls
                tsWellness.Visible = false;
            }
        }

        /// <summary>
        /// Opens the add dialog for the current wellness category. For education and health
        /// factors, the new entry is appended only when the dialog was not cancelled by either
        /// signal.
        /// </summary>
        private void tsbWellnessAdd_Click(object sender, EventArgs e)
        {
            // The mode flags are set before any dialog opens, and the dialog forms read them from
            // clsWellness.
            clsWellness.bAddMode = true;
            clsWellness.bEditMode = false;
            clsWellness.bViewMode = false;

            // sWellnessOn was set by tvwWellness_AfterSelect. If it matches none of these
            // branches, this handler only sets the flags.
            if (clsWellness.sWellnessOn == "Edu")
            {
                // The encounter date from dtpEncDt is passed to the dialog through
                // clsSearch.sSearchDate, in the same date format as the other requests.
                clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpEncDt.Value), " ", 1));
                // transfer current provider for default provider in pt education
                if (lvwPP.Items.Count > 0)
                {
                    // The first row of lvwPP supplies the default provider, with its text as the
                    // id and subitem 1 as the name. If lvwPP is empty, the earlier values are
                    // kept.
                    clsWellness.sEduProviderIEN = lvwPP.Items[0].Text;
                    clsWellness.sEduProvider = lvwPP.Items[0].SubItems[1].Text;
                }
                // The dialog returns its result through clsWellness fields, which
                // AddEducationTopicToListView then reads.
                frmWellnessEducation frmWE = new frmWellnessEducation();
                OpenDialog(frmWE);
                // pull new education record into lvw if Add, use lvw to edit record if Edit
                if (frmWE.DialogResult == DialogResult.Cancel)
                {
                    // Both a Cancel dialog result and the bWellnessCancel flag stop the add, so
                    // either signal prevents a row being added.
                    return;
                }
                // return if user cancels
                if (clsWellness.bWellnessCancel)
                {
                    return;
                }
                // This runs only after both cancel checks pass.
                AddEducationTopicToListView();
            }
            else if (clsWellness.sWellnessOn == "HF")
            {
                // Health factors follow the same open, check and append sequence as education, but
                // with no default provider.
                frmWellnessHealthFactors frmWHF = new frmWellnessHealthFactors();
                OpenDialog(frmWHF);
                if (frmWHF.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // return if user cancels
                if (clsWellness.bWellnessCancel)
                {
                    return;
                }

                // The row is appended from the clsWellness health factor fields that the dialog
                // filled.
                AddHealthFactorToListView();
            }
            else if (clsWellness.sWellnessOn == "Scr")
            {
                // fill in provider values if needed for Screening
                if (lvwPP.Items.Count > 0)
                {
                    // In Add mode every screening provider pair is overwritten with the first
                    // lvwPP provider. The Edit handler instead fills only the pairs that are
                    // empty.
                    string sProviderIEN = lvwPP.Items[0].Text;
                    string sProvider = lvwPP.Items[0].SubItems[1].Text;
                    clsWellness.sScreeningIPProviderIEN = sProviderIEN;
                    clsWellness.sScreeningIPProvider = sProvider;
                    clsWellness.sScreeningDepProviderIEN = sProviderIEN;
                    clsWellness.sScreeningDepProvider = sProvider;
                    clsWellness.sScreeningAlcProviderIEN = sProviderIEN;
                    clsWellness.sScreeningAlcProvider = sProvider;
                    clsWellness.ScreeningSuicideRiskProviderIEN = sProviderIEN;
                    clsWellness.ScreeningSuicideRiskProvider = sProvider;
                }

                // After this dialog closes, nothing is added to lvwScreening here. The screening
                // row is built in tsbWellnessEdit_Click.
                frmWellnessScreening frmMC = new frmWellnessScreening();
                OpenDialog(frmMC);
            }

        }
        /// <summary>
        /// Opens the current category's dialog for editing. For education and health factors, it
        /// copies the selected row into clsWellness, opens the dialog, and writes the fields back
        /// to the same row. For screening, the button text picks view, add or edit, and the single
        /// screening row is then created, updated or removed based on what the dialog left in
        /// clsWellness.
        /// </summary>
        private void tsbWellnessEdit_Click(object sender, EventArgs e)
        {
            // These flags are the defaults. The Screening branch may replace them based on the
            // button text.
            clsWellness.bEditMode = true;
            clsWellness.bAddMode = false;
            clsWellness.bViewMode = false;

            if (clsWellness.sWellnessOn == "Edu")
            {
                // edit the clsWellness.sEdu fields to set lvw as input defaults
                if (lvwEducationTopics.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You have not selected an Item to Edit", "Required", MessageBoxButtons.OK);
                    return;
                }
                // The row index is kept in clsWellness.nWellnessIndex so the same row is updated
                // after the dialog closes. Only the first selected item is used.
                clsWellness.nWellnessIndex = lvwEducationTopics.SelectedItems[0].Index;
                // The encounter date is passed to the education dialog the same way as in the add
                // path.
                clsSearch.sSearchDate = ru.VBDateConvertertoIFM(M.Piece(Convert.ToString(dtpEncDt.Value), " ", 1));
                // The row is copied into clsWellness before the dialog opens, so the dialog starts
                // from the row's current values.
                SetEducationTopic(clsWellness.nWellnessIndex);
                frmWellnessEducation frmWE = new frmWellnessEducation();
                // Unlike the add path, only bWellnessCancel is checked after this dialog, not
                // DialogResult.
                OpenDialog(frmWE);
                // return if user cancels
                if (clsWellness.bWellnessCancel)
                {
                    return;
                }
                // The clsWellness fields are written back into the row at the saved index, using
                // the same subitem order SetEducationTopic read from.
                EditEducationTopic(clsWellness.nWellnessIndex);
            }
            else if (clsWellness.sWellnessOn == "HF")
            {
                if (lvwHealthFactors.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You have not selected an Item to Edit", "Required", MessageBoxButtons.OK);
                    return;
                }
                // Health factors use the same saved-index pattern as education.
                clsWellness.nWellnessIndex = lvwHealthFactors.SelectedItems[0].Index;
                // The five health factor fields are loaded from the row before the dialog opens.
                SetHealthFactor(clsWellness.nWellnessIndex);
                frmWellnessHealthFactors frmWHF = new frmWellnessHealthFactors();
                OpenDialog(frmWHF);
                // return if user cancels
                if (clsWellness.bWellnessCancel)
                {
                    return;
                }
                // The row at the saved index is updated from the dialog's results.
                EditHealthFactor(clsWellness.nWellnessIndex);
            }
            else if (clsWellness.sWellnessOn == "Scr")
            {
                // modified 4.12.15 for 4.0p6t32 to refine allowable data entry modes for Screening
                if ((tsbWellnessEdit.Text == "View"))
                {
                    // View mode clears the add and edit flags, so the dialog can only display the
                    // values.
                    clsWellness.bEditMode = false;
                    clsWellness.bAddMode = false;
                    clsWellness.bViewMode = true;
                }
                else if (tsbWellnessEdit.Text == "Add")
                {
                    // This branch runs when no screening row exists yet, since the button shows
                    // "Add" only when lvwScreening is empty.
                    clsWellness.bEditMode = false;
                    clsWellness.bAddMode = true;
                    clsWellness.bViewMode = false;
                    // fill in provider values if needed for Screening
                    string sProviderIEN;
                    // Only providers that are still empty get the default from the first lvwPP
                    // row. A provider already chosen is kept.
                    string sProvider;
                    if (lvwPP.Items.Count > 0)
                    {
                        sProviderIEN = lvwPP.Items[0].Text;
                        sProvider = lvwPP.Items[0].SubItems[1].Text;
                        // Each of the four screening areas (alcohol, depression, IP and suicide
                        // risk) is checked on its own id field.
                        if (string.IsNullOrEmpty(clsWellness.sScreeningAlcProviderIEN))
                        {
                            clsWellness.sScreeningAlcProviderIEN = sProviderIEN;
                            clsWellness.sScreeningAlcProvider = sProvider;
                        }
                        if (string.IsNullOrEmpty(clsWellness.sScreeningDepProviderIEN))
                        {
                            clsWellness.sScreeningDepProviderIEN = sProviderIEN;
                            clsWellness.sScreeningDepProvider = sProvider;
                        }
                        if (string.IsNullOrEmpty(clsWellness.sScreeningIPProviderIEN))
                        {
                            clsWellness.sScreeningIPProviderIEN = sProviderIEN;
                            clsWellness.sScreeningIPProvider = sProvider;
                        }
                        // 8/11/2015 New Suicide Risk Question
                        if (string.IsNullOrEmpty(clsWellness.ScreeningSuicideRiskProviderIEN))
                        {
                            clsWellness.ScreeningSuicideRiskProviderIEN = sProviderIEN;
                            clsWellness.ScreeningSuicideRiskProvider = sProvider;
                        }
                    }

                }
                else if (tsbWellnessEdit.Text == "Edit")
                {
                    // This checks that the list has rows, not that one is selected, because
                    // screening keeps a single row that is always index 0.
                    if (lvwScreening.Items.Count == 0)
                    {
                        MessageBox.Show("You did not select an Item to Edit", "Required", MessageBoxButtons.OK);
                        return;
                    }
                    // The flags set here are the same ones as in the "Add" branch above.
                    clsWellness.bEditMode = false;
                    clsWellness.bAddMode = true;
                    clsWellness.bViewMode = false;
                    // fill in provider values if needed for Screening
                    string sProviderIEN;
                    string sProvider;
                    // Default providers are filled in the same way as in the "Add" branch, again
                    // only where the id is empty.
                    if (lvwPP.Items.Count > 0)
                    {
                        sProviderIEN = lvwPP.Items[0].Text;
                        sProvider = lvwPP.Items[0].SubItems[1].Text;
                        if (string.IsNullOrEmpty(clsWellness.sScreeningAlcProviderIEN))
                        {
                            clsWellness.sScreeningAlcProviderIEN = sProviderIEN;
                            clsWellness.sScreeningAlcProvider = sProvider;
                        }
                        if (string.IsNullOrEmpty(clsWellness.sScreeningDepProviderIEN))
                        {
                            clsWellness.sScreeningDepProviderIEN = sProviderIEN;
                            clsWellness.sScreeningDepProvider = sProvider;
                        }
                        if (string.IsNullOrEmpty(clsWellness.sScreeningIPProviderIEN))
                        {
                            clsWellness.sScreeningIPProviderIEN = sProviderIEN;
                            clsWellness.sScreeningIPProvider = sProvider;
                        }
                        // 8/11/2015 New Suicide Risk Question
                        if (string.IsNullOrEmpty(clsWellness.ScreeningSuicideRiskProviderIEN))
                        {
                            clsWellness.ScreeningSuicideRiskProviderIEN = sProviderIEN;
                            clsWellness.ScreeningSuicideRiskProvider = sProvider;
                        }
                    }
                }

                // The dialog opens for all three button texts. What follows depends on whether a
                // screening row already exists.
                frmWellnessScreening frmMC = new frmWellnessScreening();
                OpenDialog(frmMC);
                // With no row yet, a new one is built from the dialog's clsWellness fields. An
                // existing row is updated through EditScreening(0).
                if (lvwScreening.Items.Count == 0)
                {
                    // The new row's item text is the literal "999", followed by 16 subitems.
                    ListViewItem lvi = new ListViewItem("999");
                    // The subitems come in four groups of four, each holding value, comment,
                    // provider id and provider: alcohol, then depression, then IP, then suicide
                    // risk.
                    lvi.SubItems.Add(clsWellness.sScreeningAlc);
                    lvi.SubItems.Add(clsWellness.sScreeningAlcComment);
                    lvi.SubItems.Add(clsWellness.sScreeningAlcProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningAlcProvider);
                    lvi.SubItems.Add(clsWellness.sScreeningDep);
                    lvi.SubItems.Add(clsWellness.sScreeningDepComment);
                    lvi.SubItems.Add(clsWellness.sScreeningDepProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningDepProvider);
                    lvi.SubItems.Add(clsWellness.sScreeningIP);
                    lvi.SubItems.Add(clsWellness.sScreeningIPComment);
                    lvi.SubItems.Add(clsWellness.sScreeningIPProviderIEN);
                    lvi.SubItems.Add(clsWellness.sScreeningIPProvider);
                    // 8/11/2015 New Suicide Risk Question
                    lvi.SubItems.Add(clsWellness.ScreeningSuicideRisk);
                    lvi.SubItems.Add(clsWellness.ScreeningSuicideRiskComment);
                    lvi.SubItems.Add(clsWellness.ScreeningSuicideRiskProviderIEN);
                    lvi.SubItems.Add(clsWellness.ScreeningSuicideRiskProvider);
                    // Once the row exists, the button becomes "Edit", so the next click takes the
                    // update path.
                    lvwScreening.Items.Add(lvi);
                    tsbWellnessEdit.Text = "Edit";
                    tsbWellnessEdit.Image = Properties.Resources.EditInformationHS;
                }
                else
                {
                    // Index 0 is the single screening row.
                    EditScreening(0);
                }

                // When all eight value and comment fields are empty after the dialog, the
                // screening row is removed, even if one was just added above. Provider fields are
                // not part of this test.
                if ((string.IsNullOrEmpty(clsWellness.sScreeningAlc))
                    && (string.IsNullOrEmpty(clsWellness.sScreeningAlcComment))
                    && (string.IsNullOrEmpty(clsWellness.sScreeningDep))
                    && (string.IsNullOrEmpty(clsWellness.sScreeningDepComment))
                    && (string.IsNullOrEmpty(clsWellness.sScreeningIP))
                    && (string.IsNullOrEmpty(clsWellness.sScreeningIPComment))
                    && (string.IsNullOrEmpty(clsWellness.ScreeningSuicideRisk))
                    && (string.IsNullOrEmpty(clsWellness.ScreeningSuicideRiskComment)))
                {
                    // Removing the row and showing "Add" again returns the panel to its
                    // no-screening state.
                    lvwScreening.Items.Clear();
                    // if user cancels on screening wellness entry, reset to an "add" widget
                    tsbWellnessEdit.Text = "Add";
                    tsbWellnessEdit.Image = Properties.Resources.letnum_plusminus_002;
                }
            }
        }

        /// <summary>
        /// Deletes the selected health factor or education row after the user confirms. Screening
        /// is not handled here.
        /// </summary>
        private void tsbWellnessDelete_Click(object sender, EventArgs e)
        {
            DialogResult response;

            // The branch follows sWellnessOn. Any other value, including "Scr", does nothing.
            if (clsWellness.sWellnessOn == "HF")
            {
                //delete health factors
                if (lvwHealthFactors.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You have not selected an Item to Delete", "Required", MessageBoxButtons.OK);
                    return;
                }
                // Only a Yes answer from ru.ConfirmDelete removes the row.
                response = ru.ConfirmDelete();
                if (response == DialogResult.Yes)
                {
                    // bDeleteWellness is true only while the Remove call runs, so code reacting to
                    // the removal can tell a delete from other changes.
                    bDeleteWellness = true;
                    lvwHealthFactors.SelectedItems[0].Remove();
                    bDeleteWellness = false;
                    // The removed row was the selection, so Edit and Delete are disabled until
                    // another row is picked.
                    tsbWellnessEdit.Enabled = false;
                    tsbWellnessDelete.Enabled = false;
                }
            }
            else if (clsWellness.sWellnessOn == "Edu")
            {
                //delete education
                // delete selected row
                if (lvwEducationTopics.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You have not selected an Item to Delete", "Required", MessageBoxButtons.OK);
                    return;
                }
                response = ru.ConfirmDelete();
                if (response == DialogResult.Yes)
                {
                    bDeleteWellness = true;
                    // The education delete uses the same flag bracket around Remove as the health
                    // factor delete.
                    lvwEducationTopics.SelectedItems[0].Remove();
                    bDeleteWellness = false;
                    tsbWellnessEdit.Enabled = false;
                    tsbWellnessDelete.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Writes the twelve clsWellness education fields into the row at nIdx. The subitem order
        /// must match SetEducationTopic, and the row must already have at least 12 subitems.
        /// </summary>
        private void EditEducationTopic(int nIdx)
        {
            // display the changed education topic in lvw
            ListViewItem lvi = lvwEducationTopics.Items[nIdx];
            // Subitem 0 is the item's own text, so this also replaces the row's id with
            // clsWellness.sEduIEN.
            lvi.SubItems[0].Text = clsWellness.sEduIEN;
            lvi.SubItems[1].Text = clsWellness.sEdu;
            lvi.SubItems[2].Text = clsWellness.sEduTimeSpent;
            lvi.SubItems[3].Text = clsWellness.sEduLou;
            lvi.SubItems[4].Text = clsWellness.sEduComment;
            lvi.SubItems[5].Text = clsWellness.sEduCPT;
            lvi.SubItems[6].Text = clsWellness.sEduGoal;
            lvi.SubItems[7].Text = clsWellness.sEduStatus;
            lvi.SubItems[8].Text = clsWellness.sEduIG;
            lvi.SubItems[9].Text = clsWellness.sEduReadiness;
            lvi.SubItems[10].Text = clsWellness.sEduProviderIEN;
            lvi.SubItems[11].Text = clsWellness.sEduProvider;
        }
        /// <summary>
        /// Copies subitems 0 to 11 of the education row at nIdx into clsWellness, in the same order
        /// EditEducationTopic writes them back.
        /// </summary>
        private void SetEducationTopic(int nIdx)
        {
            // set the clsWellness.sEdu fields to the lvw values for editinge education topics
            ListViewItem lvi = lvwEducationTopics.Items[nIdx];
            // nIdx must be a valid row index. The edit handler takes it from the first selected
            // item.
            clsWellness.sEduIEN = lvi.SubItems[0].Text;
            clsWellness.sEdu = lvi.SubItems[1].Text;
            clsWellness.sEduTimeSpent = lvi.SubItems[2].Text;
            clsWellness.sEduLou = lvi.SubItems[3].Text;
            clsWellness.sEduComment = lvi.SubItems[4].Text;
            clsWellness.sEduCPT = lvi.SubItems[5].Text;
            clsWellness.sEduGoal = lvi.SubItems[6].Text;
            clsWellness.sEduStatus = lvi.SubItems[7].Text;
            clsWellness.sEduIG = lvi.SubItems[8].Text;
            clsWellness.sEduReadiness = lvi.SubItems[9].Text;
            clsWellness.sEduProviderIEN = lvi.SubItems[10].Text;
            clsWellness.sEduProvider = lvi.SubItems[11].Text;
        }

        /// <summary>
        /// Writes the five clsWellness health factor fields into the row at nIdx, which is the
        /// reverse of SetHealthFactor.
        /// </summary>
        private void EditHealthFactor(int nIdx)
        {
            // add the updated health Factor to view
            ListViewItem lvi = lvwHealthFactors.Items[nIdx];
            // The order is id, factor, level, quantity and comment, the same order SetHealthFactor
            // reads.
            lvi.SubItems[0].Text = clsWellness.sHFIEN;
            lvi.SubItems[1].Text = clsWellness.sHF;
            lvi.SubItems[2].Text = clsWellness.sHFLev;
            lvi.SubItems[3].Text = clsWellness.sHFQty;
            lvi.SubItems[4].Text = clsWellness.sHFComment;
        }
        /// <summary>
        /// Loads the health factor row at nIdx into clsWellness so the dialog starts from that
        /// row's values.
        /// </summary>
        private void SetHealthFactor(int nIdx)
        {
            // The row must have at least 5 subitems, including the item text at index 0.
            ListViewItem lvi = lvwHealthFactors.Items[nIdx];
            clsWellness.sHFIEN = lvi.SubItems[0].Text;
            clsWellness.sHF = lvi.SubItems[1].Text;
            clsWellness.sHFLev = lvi.SubItems[2].Text;
            clsWellness.sHFQty = lvi.SubItems[3].Text;
            clsWellness.sHFComment = lvi.SubItems[4].Text;
        }
        #endregion
    }
}
