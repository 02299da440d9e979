/*
 * Lets the user search patients by text and gather several of them into a second list, then hands
 * that list back through static fields of clsPatientMultiple. Display checks the search text,
 * builds a "|"-delimited argument and passes it to PatAdo. PatAdo has rd fill the "PatientList"
 * table in clsSystemVariables.dsDataSet and copies its rows into lvwPatList. DoAdd moves the
 * highlighted search row into lvwSelectedItems after deceased-date and safety-flag checks, and
 * cmdOK_Click flattens the chosen rows into "~"-delimited records. Along the way the chosen
 * patient's details are written into static clsPatient fields, and mouse and key activity stamps
 * clsSystemVariables.dTimer with the current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using System.Management;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmPatientMultiple : Form
    {
        /// <summary>
        /// Set true when a non-empty search starts and set false when ValidatePatText rejects a
        /// date of birth; Display itself tests clsPatient.bValOK instead.
        /// </summary>
        private bool _bValOK = false;

        public bool bValOK
        {
            get { return this._bValOK; }
            set { _bValOK = value; }
        }

        /// <summary>
        /// The helper objects may be assigned by the caller through these properties before the
        /// form loads; InitializeClasses creates only the ones still null.
        /// </summary>
        private clsRPMSUtil _Ru = null;

        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        private clsRPMSData _rd = null;

        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        /// <summary>
        /// pt supplies CheckSpt, which decides whether a patient with the safety flag set may be
        /// picked.
        /// </summary>
        private clsPatient _Pt = null;

        internal clsPatient pt
        {
            get { return _Pt; }
            set { _Pt = value; }
        }


        public frmPatientMultiple()
        {
            InitializeComponent();
            // These handlers are wired in code on top of those set in InitializeComponent. Because
            // the designer turns on KeyPreview, the form's KeyPress also sees keys typed in child
            // controls, so Enter in txtPat runs a search.
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            this.KeyPress += new KeyPressEventHandler(frmPatientMultiple_KeyPress);
            this.MouseDown += new MouseEventHandler(frmPatientMultiple_MouseDown);
        }

        /// <summary>
        /// Records the time of the latest mouse activity on the form; the KeyPress handler and Load
        /// do the same.
        /// </summary>
        private void frmPatientMultiple_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        /// <summary>
        /// Runs a search on Enter and marks the key as handled.
        /// </summary>
        private void frmPatientMultiple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Display("Display");
            }
        }

        /// <summary>
        /// Swallows '^', '*', '~' and '|' so they never reach the text. '^', '|' and '~' serve as
        /// field separators in the RPC string and the result records this form builds.
        /// </summary>
        private void txtPat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '|')
            {
                e.Handled = true;
            }
        }

        public void frmPatientMultiple_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
            // Enter starts the same search as the Display button.
            if (e.KeyChar == (char)Keys.Return)
            {
                Display("Display");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Creates only the helpers not already supplied, so objects injected through ru, rd and pt
        /// are kept.
        /// </summary>
        private void InitializeClasses()
        {
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }

            if (rd == null)
            {
                rd = new clsRPMSData();
            }

            if (pt == null)
            {
                pt = new clsPatient();
            }
        }

        private void frmPatientMultiple_Load(object sender, EventArgs e)
        {
            InitializeClasses();

            // More stays disabled until PatAdo has run once, because paging continues from an
            // earlier result list.
            cmdMore.Enabled = false;
            txtPat.Text = "";
            txtPat.Focus();
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void cmdDisplay_Click(object sender, EventArgs e)
        {
            Display("Display");
        }

        private void cmdMore_Click(object sender, EventArgs e)
        {
            Display("More");
        }

        private void lvwPatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdAdd.Enabled = true;
        }

        private void lvwPatList_DoubleClick(object sender, EventArgs e)
        {
            DoAdd();
        }

        /// <summary>
        /// Caller "Display" starts a new search, while "More" continues after the last name now
        /// shown. Blank text is rejected before anything is cleared, so a blank click leaves the
        /// previous results in place.
        /// </summary>
        private void Display(string Caller)
        {
            if (txtPat.Text == "")
            {
                MessageBox.Show("Patient Select box cannot be blank", "Required", MessageBoxButtons.OK);
                return;
            }

            string sAmhStr;
            string sSearchStr = txtPat.Text;
            string sLast = "";
            int i = 0;

            if (Caller == "More")  // If More button then grab the info
            {
                ListView tmpV = lvwPatList;

                int nCount = tmpV.Items.Count;

                if (nCount == 0) return;

                // The text of the last row, which is the patient name, becomes the start point of
                // the next page. If the last row reads "DOE,JOHN", that value becomes the fourth
                // "|" piece of the argument. With an empty list More does nothing.
                sLast = tmpV.Items[nCount - 1].Text;
            }

            // The list and its columns are rebuilt on every search, so old rows vanish even if the
            // query then fails.
            lvwPatList.Items.Clear();
            lvwPatList.Columns.Clear();
            lvwPatList.View = View.Details;

            //Add a column
            lvwPatList.Columns.Add("Patient Name", 200, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("SSN", 100, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Chart #", 80, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("DOB", 100, HorizontalAlignment.Left);
            // Zero-width columns (IEN, Filler, Last Upd, DOD, flag and message) stay hidden but
            // still hold subitems that GetPatientData and DoAdd read by position: 4 for IEN, 8 for
            // DOD, 10 and 11 for flag and message.
            lvwPatList.Columns.Add("IEN", 0, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Sex", 50, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Filler", 0, HorizontalAlignment.Left);      // Last active provider
            lvwPatList.Columns.Add("Last Upd", 0, HorizontalAlignment.Left);    // Last updated encounter date
            lvwPatList.Columns.Add("DOD", 0, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Age", 50, HorizontalAlignment.Left);
            lvwPatList.Columns.Add("Message Flag", 0);                          // SPT flag
            lvwPatList.Columns.Add("Message", 0);                               // reason for SPT flag

            if (sSearchStr != "")
            {
                bValOK = true;

                // Text shorter than three characters returns here, after the list has already been
                // cleared.
                if (sSearchStr.Length < 3)
                {
                    MessageBox.Show("Patient Lookup Text Must Be at Least 3 Characters", "Required", MessageBoxButtons.OK);
                    return;
                }

                // ru.ValidatePatText rewrites the text and reports failure through the static
                // clsPatient.bValOK, not through this form's property.
                sSearchStr = ru.ValidatePatText(sSearchStr);

                if (clsPatient.bValOK == false)
                {
                    return;
                }

                // The argument joins nDUZ2, the search text, 99999 and the start point with "|".
                // On a first search the last piece is empty, giving "<nDUZ2>|DOE,J|99999|".
                sAmhStr = clsSystemVariables.nDUZ2 + "|" + sSearchStr + "|99999|" + sLast;
                // The RPC name and its argument are separated by "^".
                PatAdo("AMHG GET PATIENT^" + sAmhStr);
            }
            else
            {
                txtPat.Focus();
                return;
            }
        }

        private void PatAdo(string sAmhStr)
        {
            try
            {
                this.Cursor = clsSystemVariables.cuw;
                string sTableName = "PatientList";
                string sCaller = "Generic";
                string sAmhrpc = sAmhStr;
                // CheckTable gets the RPC text, the table name and a caller tag. The result is
                // then read from the shared dataset under the same "PatientList" name, so the two
                // names must match.
                rd.CheckTable(sAmhrpc, sTableName, sCaller, true);
                DataTable Fm = clsSystemVariables.dsDataSet.Tables["PatientList"];
                int FmRows = Fm.Rows.Count;
                tsbLabel1.Text = FmRows + " Record(s) Found";
                // One slot per column plus one spare. The (string) cast below expects every column
                // of the table to hold strings.
                string[] colData = new string[Fm.Columns.Count + 1];
                int i = 0;
                int j = 0;
                foreach (DataRow r in Fm.Rows)    // For each row
                {
                    foreach (DataColumn c in Fm.Columns)  // and each column in the row ... 
                    {
                        colData[i] = (string)r[c];        // Store the Column Data (Value For That Row and Column)
                        i++;
                    }
                    // Maps table columns to list columns. Column 1 becomes the row text (the
                    // name), columns 5, 4, 2, 0 and 3 fill SSN, Chart, DOB, IEN and Sex, and
                    // columns 6 to 11 follow in order. Changing this order shifts every SubItems
                    // index used elsewhere in the form.
                    lvwPatList.Items.Add(colData[1]);   // Add Item to be displayed along w/Columns
                    lvwPatList.Items[j].SubItems.Add(colData[5]);
                    lvwPatList.Items[j].SubItems.Add(colData[4]);
                    lvwPatList.Items[j].SubItems.Add(colData[2]);
                    lvwPatList.Items[j].SubItems.Add(colData[0]);
                    lvwPatList.Items[j].SubItems.Add(colData[3]);
                    lvwPatList.Items[j].SubItems.Add(colData[6]);       // Last Active Provider
                    lvwPatList.Items[j].SubItems.Add(colData[7]);       // Last Updated Encounter Date
                    lvwPatList.Items[j].SubItems.Add(colData[8]);       // Date of Death
                    lvwPatList.Items[j].SubItems.Add(colData[9]);       // Age
                    lvwPatList.Items[j].SubItems.Add(colData[10]);      // SPT Flag
                    lvwPatList.Items[j].SubItems.Add(colData[11]);      // SPT Message/Reason
                    // Resetting i makes the next row refill colData from slot 0; j follows the row
                    // just added because Items[j] is addressed by position.
                    i = 0;
                    j++;
                }
                this.Cursor = clsSystemVariables.cud;
            }
            catch (Exception e)
            {
                // The error message includes the full RPC text, and execution continues to the
                // lines below.
                MessageBox.Show("Error Retrieving Patients, RPC: " + sAmhStr + ", Error: " + e.Message.ToString(), "Error", MessageBoxButtons.OK);
            }
            // More is enabled after any attempt, whether it succeeded or failed.
            cmdMore.Enabled = true;
            // A single match is selected and added at once, so the user needs no extra click.
            if (lvwPatList.Items.Count == 1)
            {
                lvwPatList.Items[0].Selected = true;
                DoAdd();
            }
        }

        /// <summary>
        /// Takes one search row, checks it as DoAdd does, stores its fields in static clsPatient
        /// members and closes the form. Each rejection clears the list and leaves sPatDod empty.
        /// </summary>
        public void GetPatientData(ListViewItem Item)
        {
            clsPatient.sPatDod = Item.SubItems[8].Text; //Date of Death

            if (!string.IsNullOrEmpty(clsPatient.sPatDod))
            {
                // The death date is parsed with Convert.ToDateTime and compared, time included,
                // with clsGroupDataEntry.dtGroupDateforPatientLookup. A death before that date is
                // refused outright; otherwise the user must confirm, with No as the default
                // button.
                DateTime dtDod = Convert.ToDateTime(clsPatient.sPatDod);

                if (dtDod < clsGroupDataEntry.dtGroupDateforPatientLookup)
                {
                    MessageBox.Show("Patient is deceased, Date of Death: " + clsPatient.sPatDod + " is before Group Encounter Date", "Patient Deceased", MessageBoxButtons.OK);
                    clsPatient.sPatDod = "";
                    lvwPatList.Items.Clear();
                    return;
                }

                DialogResult result = MessageBox.Show("Patient is deceased, Date of Death: " + clsPatient.sPatDod + ", do you still want to select this patient?", "Patient Deceased", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    clsPatient.sPatDod = "";
                    lvwPatList.Items.Clear();
                    return;
                }
            }

            clsPatient.nPatIEN = Convert.ToInt32(Item.SubItems[4].Text);
            clsPatient.sPatFlag = Item.SubItems[10].Text;       //  SPT Flag
            clsPatient.sPatMessage = Item.SubItems[11].Text;    //  SPT Message/Reason

            // A non-empty flag calls pt.CheckSpt with the patient IEN and the user's nDUZ. A false
            // result clears the list and returns the cursor to txtPat.
            if (!string.IsNullOrEmpty(clsPatient.sPatFlag)) //  SPT Flag indicator
            {
                //  Patient flagged high risk or as safety protocol patient.
                if (!pt.CheckSpt(clsPatient.nPatIEN, clsSystemVariables.nDUZ))
                {
                    lvwPatList.Items.Clear();
                    txtPat.Select();
                    return;
                }
            }

            clsPatient.sPatName = Item.Text;
            clsPatient.sPatSSN = Item.SubItems[1].Text;
            clsPatient.sPatChart = Item.SubItems[2].Text;
            clsPatient.sPatDOB = Item.SubItems[3].Text;
            clsPatient.sPatIEN = Item.SubItems[4].Text;
            clsPatient.sPatSex = Item.SubItems[5].Text;
            clsPatient.nPatIEN = Convert.ToInt32(Item.SubItems[4].Text);

            string[] ST = new string[7];
            ST[0] = clsPatient.sPatName;
            ST[1] = "  ";
            ST[2] = clsPatient.sPatChart;
            ST[3] = "   ";
            ST[4] = clsPatient.sPatSex;
            ST[5] = "  ";
            ST[6] = clsPatient.sPatDOB;
            // Builds the status line with fixed spacing: name, two spaces, chart, three spaces,
            // sex, two spaces, DOB. For example "DOE,JOHN", "12345", "M" and "01/01/1980" give
            // "DOE,JOHN  12345   M  01/01/1980".
            clsPatient.sPatstat = string.Concat(ST);
            clsSystemVariables.bMain = true;
            clsPatient.bPatIEN = true;
            this.Close();
        }

        /// <summary>
        /// For text that is not an integer, drops one leading space after the comma, so "DOE, JOHN"
        /// becomes "DOE,JOHN". The rewritten text stays in the local parameter.
        /// </summary>
        private void ValidatePatText(string ptext)
        {
            int Result;
            string sLast, sFirst;
            int Len;
            if (!int.TryParse(ptext, out Result))    // If can't be turned into a number then do the following
            {
                sLast = M.Piece(ptext, ",", 1);
                sFirst = M.Piece(ptext, ",", 2);
                Len = sFirst.Length;
                if (Len > 0)
                {
                    if (sFirst.Substring(0, 1) == " ")
                    {
                        sFirst = sFirst.Substring(1, Len - 1);     // Drop the leading space of the first name
                        ptext = sLast + "," + sFirst;
                    }
                }
            }
            // Splits the text on "/" to look for a date of birth. A first piece of three or more
            // characters counts as SSN or chart and is left alone. A shorter first piece with a
            // month part is joined into MMddyyyy, so "01/05/2008" becomes "01052008" for
            // ru.ValidateDate.
            string sSSN = M.Piece(ptext, "/", 1);
            string SM = M.Piece(ptext, "/", 2);
            string SY = M.Piece(ptext, "/", 3);
            if (sSSN.Length > 2)                        // 3 is min for SSN or HRCN
            {
            }
            else if (SM != "")                               // check for date of birth search
            {
                sSSN = sSSN + SM + SY;                            // SSN = DOB MMDDYYYY
                // This local bValOK shadows the property; on failure the form's value is set
                // through this.bValOK.
                bool bValOK = ru.ValidateDate(sSSN, "MMddyyyy");
                if (bValOK == false)
                {
                    MessageBox.Show("Not a Valid Date of Birth", "Error", MessageBoxButtons.OK);
                    this.bValOK = false;
                    return;
                }
                else
                {
                }
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            DoAdd();
        }

        /// <summary>
        /// Moves the highlighted search row into lvwSelectedItems. It reads the row by SubItems
        /// position, runs the deceased and safety-flag checks and skips IENs already listed. It
        /// also writes DOD, IEN, flag and message into static clsPatient fields, even when the add
        /// is later refused as a duplicate.
        /// </summary>
        private void DoAdd()
        {
            Boolean bExists = false;
            string PatListIEN = "";
            string PatIEN = "";
            string _ptName = "";
            string _ptSex = "";
            string _ptAge = "";
            string _ptChart = "";
            string _ptDob = "";
            string _ptDOD = "";
            string _ptFlag = "";
            string _ptMessage = "";

            // lvwPatList allows only one selection, so only SelectedItems[0] is read.
            if (lvwPatList.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                return;
            }

            //Determine which items are selected and transfer to Listview
            if (lvwPatList.SelectedItems.Count > 0)
            {
                PatListIEN = lvwPatList.SelectedItems[0].SubItems[4].Text;
                PatIEN = PatListIEN;

                _ptName = lvwPatList.SelectedItems[0].Text;
                _ptSex = lvwPatList.SelectedItems[0].SubItems[5].Text;
                _ptAge = lvwPatList.SelectedItems[0].SubItems[9].Text;
                _ptChart = lvwPatList.SelectedItems[0].SubItems[2].Text;
                _ptDob = lvwPatList.SelectedItems[0].SubItems[3].Text;
                _ptDOD = lvwPatList.SelectedItems[0].SubItems[8].Text;
                _ptFlag = lvwPatList.SelectedItems[0].SubItems[10].Text;
                _ptMessage = lvwPatList.SelectedItems[0].SubItems[11].Text;
            }

            clsPatient.sPatDod = _ptDOD;

            if (!string.IsNullOrEmpty(_ptDOD))
            {
                // Here only the date part of the death date (midnight) is compared with the group
                // date.
                if (Convert.ToDateTime(clsPatient.sPatDod).Date < clsGroupDataEntry.dtGroupDateforPatientLookup)
                {
                    MessageBox.Show("Patient is deceased as of the Visit Date, Date of Death: " + clsPatient.sPatDod, "Patient Deceased", MessageBoxButtons.OK);
                    clsPatient.sPatDod = "";

                    lvwPatList.Items.Clear();
                    txtPat.Select();
                    return;
                }

                DialogResult result = MessageBox.Show("Patient is deceased, Date of Death: " + clsPatient.sPatDod + ", do you still want to select this patient?", "Patient Deceased", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    clsPatient.sPatDod = "";
                    
                    lvwPatList.Items.Clear();
                    txtPat.Select();
                    return;
                }
            }

            clsPatient.nPatIEN = Convert.ToInt32(PatIEN);
            clsPatient.sPatFlag = _ptFlag;
            clsPatient.sPatMessage = _ptMessage;

            if (!string.IsNullOrEmpty(clsPatient.sPatFlag)) //  SPT Flag indicator
            {
                //  Patient flagged high risk or as safety protocol patient.
                if (!pt.CheckSpt(clsPatient.nPatIEN, clsSystemVariables.nDUZ))
                {
                    lvwPatList.Items.Clear();
                    txtPat.Select();
                    return;
                }
            }

            // Duplicates are found by comparing each selected row's text, which holds the IEN,
            // with the candidate IEN.
            foreach (ListViewItem Item in lvwSelectedItems.Items)
            {
                if (Item.Text == PatListIEN)  // if ListView 1 already has selected item
                {
                    bExists = true;
                }
            }

            if (bExists)
            {
                MessageBox.Show("That item has already been selected", "Selected", MessageBoxButtons.OK);
            }
            else
            {
                // Row layout: the text and the first subitem both carry the IEN, the AMHREC slot
                // stays empty, then come name, sex, age, DOB, chart and DOD. cmdOK_Click reads
                // them by these same positions.
                ListViewItem it = new ListViewItem(PatListIEN);

                it.SubItems.Add(PatIEN);
                it.SubItems.Add("");
                it.SubItems.Add(_ptName);
                it.SubItems.Add(_ptSex);
                it.SubItems.Add(_ptAge);
                it.SubItems.Add(_ptDob);
                it.SubItems.Add(_ptChart);
                it.SubItems.Add(_ptDOD);

                lvwSelectedItems.Items.Add(it);

                // Columns are created once, on the first add and after the row is inserted; later
                // adds see a non-zero count and skip this.
                if (lvwSelectedItems.Columns.Count == 0)
                {
                    lvwSelectedItems.Columns.Clear();
                    lvwSelectedItems.Columns.Add("BMXIEN", 0);
                    lvwSelectedItems.Columns.Add("Patient IEN", 0);
                    lvwSelectedItems.Columns.Add("AMHREC", 0);
                    lvwSelectedItems.Columns.Add("Patient Name", 225);
                    lvwSelectedItems.Columns.Add("Sex", 50);
                    lvwSelectedItems.Columns.Add("Age", 50);
                    lvwSelectedItems.Columns.Add("DOB", 125);
                    lvwSelectedItems.Columns.Add("Chart", 100);
                    lvwSelectedItems.Columns.Add("DOD", 0);
                }

                // Only the search box is cleared; the result list stays so another row can be
                // added.
                txtPat.Text = "";
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {

            // An empty list gets a message. If rows exist but none is highlighted, nothing is
            // removed.
            if (lvwSelectedItems.Items.Count == 0)
            {
                MessageBox.Show("You did not select any items to remove", "Nothing", MessageBoxButtons.OK);
                return;
            }

            foreach (ListViewItem lvi in lvwSelectedItems.Items)
            {
                if (lvi.Selected) lvi.Remove();
            }
        }

        /// <summary>
        /// Resets both lists and the search box, but leaves the static clsPatient and
        /// clsPatientMultiple values as they are.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtPat.Text = "";
            lvwPatList.Items.Clear();
            lvwSelectedItems.Items.Clear();
            txtPat.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Output is reset first, so an empty selection leaves bItemSelected false and keeps
            // the form open. Array.Clear over 999 entries needs sSearchItemSelectedArray to hold
            // at least that many.
            clsPatientMultiple.sSearchItemSelectedString = "";
            clsPatientMultiple.bItemSelected = false;
            Array.Clear(clsPatientMultiple.sSearchItemSelectedArray, 0, 999);

            if (lvwSelectedItems.Items.Count == 0)
            {
                MessageBox.Show("You have nothing selected", "Nothing", MessageBoxButtons.OK);
            }
            else
            {
                string pRowIEN;
                string pIEN;
                string pAmhRec;
                string pName;
                string pSex;
                string pAge;
                string pDOB;
                string pChrt;
                string pDOD;

                foreach (ListViewItem Item in lvwSelectedItems.Items)
                {
                    pRowIEN = Item.Text;
                    pIEN = Item.Text;
                    pAmhRec = Item.SubItems[2].Text;
                    pName = Item.SubItems[3].Text;
                    pSex = Item.SubItems[4].Text;
                    pAge = Item.SubItems[5].Text;
                    pDOB = Item.SubItems[6].Text;
                    pChrt = Item.SubItems[7].Text;
                    pDOD = Item.SubItems[8].Text;

                    // Each record is nine "~"-separated fields with the IEN twice, for example
                    // "123~123~~DOE,JOHN~M~44~01/01/1980~12345~". Records are appended to the
                    // string with nothing between them, while the array keeps one record per slot
                    // at the row's Index.
                    clsPatientMultiple.sSearchItemSelectedString = clsPatientMultiple.sSearchItemSelectedString + pRowIEN + "~" + pIEN + "~" + pAmhRec + "~" + pName + "~" + pSex + "~" + pAge + "~" + pDOB + "~" + pChrt + "~" + pDOD;
                    clsPatientMultiple.sSearchItemSelectedArray[Item.Index] = pRowIEN + "~" + pIEN + "~" + pAmhRec + "~" + pName + "~" + pSex + "~" + pAge + "~" + pDOB + "~" + pChrt + "~" + pDOD;
                }
                clsPatientMultiple.bItemSelected = true;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Clears the flag so the caller sees no selection; the designer also gives this button
            // DialogResult.Cancel.
            clsPatientMultiple.bItemSelected = false;
            this.Close();
        }
    }
}
